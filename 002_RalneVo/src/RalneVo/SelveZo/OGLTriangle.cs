/*
 * Represents one triangular face with a stored unit normal. It also supplies the static helpers
 * Area3D, Area2D and VolumeUnder, which both this class and OGLQuad use for Area and Volume. Two
 * constructors fill the 3x3 vertex array and call UpdateNormal, and a third takes the normal
 * ready-made. The Draw methods open and close their own primitive, while QuickDraw and
 * QuickDrawForShadow emit bare vertices so a caller can batch many triangles inside one
 * glBegin/glEnd pair.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tao.OpenGl;

using RalneVo.PrinefenMath;
using Geometry;

namespace RalneVo.SelveZo
{
  [Serializable()] 
  public class OGLTriangle : OGLEntity
  {
    #region Constructors

    /// <summary>
    /// Allocates only vertices2D, and normal stays null until assigned.
    /// </summary>
    public OGLTriangle() : base() 
    {
      vertices2D=new float[3,2];
    }

    public OGLTriangle(float v1x,float v1y,float v1z,
                      float v2x,float v2y,float v2z,
                      float v3x,float v3y,float v3z,
                      Color color)
                      : base(color)
    {
      vertices=new float[3,3];
      vertices2D=new float[3,2];
      vertices[0,0]=v1x;
      vertices[0,1]=v1y;
      vertices[0,2]=v1z;

      vertices[1,0]=v2x;
      vertices[1,1]=v2y;
      vertices[1,2]=v2z;

      vertices[2,0]=v3x;
      vertices[2,1]=v3y;
      vertices[2,2]=v3z;
      UpdateNormal();
    }

    public OGLTriangle(float[] v1,float[] v2,float[] v3,Color color)
                      : base(color)
    {
      vertices=new float[3,3];
      vertices2D=new float[3,2];
      vertices[0,0]=v1[0];
      vertices[0,1]=v1[1];
      vertices[0,2]=v1[2];

      vertices[1,0]=v2[0];
      vertices[1,1]=v2[1];
      vertices[1,2]=v2[2];

      vertices[2,0]=v3[0];
      vertices[2,1]=v3[1];
      vertices[2,2]=v3[2];
      UpdateNormal();
    }

    /// <summary>
    /// Keeps t1 itself as the normal, without copying it or calling UpdateNormal, so that normal
    /// need not agree with the vertex order.
    /// </summary>
    public OGLTriangle(float[] t1,float[] v1,float[] v2,float[] v3,Color color)
                      : base(color)
    {
      vertices=new float[3,3];
      vertices2D=new float[3,2];
      vertices[0,0]=v1[0];
      vertices[0,1]=v1[1];
      vertices[0,2]=v1[2];

      vertices[1,0]=v2[0];
      vertices[1,1]=v2[1];
      vertices[1,2]=v2[2];

      vertices[2,0]=v3[0];
      vertices[2,1]=v3[1];
      vertices[2,2]=v3[2];
      normal=t1;
    }

    /// <summary>
    /// Public, so code outside the class can recompute the normal. It is derived from vertices 0,
    /// 1, 2 in that order and scaled to unit length.
    /// </summary>
    public void UpdateNormal()
    {
      normal=Vector.Normal(new float[]{vertices[0,0],vertices[0,1],vertices[0,2]},
                           new float[]{vertices[1,0],vertices[1,1],vertices[1,2]},
                           new float[]{vertices[2,0],vertices[2,1],vertices[2,2]});
       Vector.Normalize(ref normal); 
    }
    #endregion

    #region Public Properties

    public float[] Vertex1
    {
      get 
      {
        return new float[3]{vertices[0,0],vertices[0,1],vertices[0,2]};
      }
    }


    public float[] Vertex2
    {
      get 
      {
        return new float[3]{vertices[1,0],vertices[1,1],vertices[1,2]};
      }
    }

    public float[] Vertex3
    {
      get 
      {
        return new float[3]{vertices[2,0],vertices[2,1],vertices[2,2]};
      }
    }
    
    [Browsable(false)]
    public float[] Normal
    {
      get 
      {
        return normal;
      }

      // Keeps the caller's array, which FlipNormal later negates in place.
      set
      {
        normal=value;
      }
    }


    [Category("Mass")]
    public float Area 
    {
        get 
      {
        return OGLTriangle.Area3D(vertices[0,0],vertices[0,1],vertices[0,2],
          vertices[1,0],vertices[1,1],vertices[1,2],
          vertices[2,0],vertices[2,1],vertices[2,2]);
      }
    }

    /// <summary>
    /// Signed volume between the triangle and the z = 0 plane. Its sign is the product of the sign
    /// of the xy winding and the sign of the mean height.
    /// </summary>
    [Category("Mass")]
    public float Volume 
    {
        get 
      {
        return OGLTriangle.VolumeUnder(vertices[0,0],vertices[0,1],vertices[0,2],
          vertices[1,0],vertices[1,1],vertices[1,2],
          vertices[2,0],vertices[2,1],vertices[2,2]);
      }
    }
    #endregion

    #region Redefined Public Methods

    public override void Draw()
    {
      this.SetOpenGLColor();
      Gl.glEnable(Gl.GL_LIGHTING);
      
      Gl.glBegin(Gl.GL_TRIANGLES);
      Gl.glNormal3fv(normal);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);
      Gl.glEnd();      
    }

    public override void DrawWithoutColor()
    {
      Gl.glEnable(Gl.GL_LIGHTING);
      Gl.glBegin(Gl.GL_TRIANGLES);
      Gl.glNormal3fv(normal);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);      
      Gl.glEnd();      
    }

    /// <summary>
    /// Emits two vertices without glBegin/glEnd, so it must run inside a primitive the caller has
    /// opened. The segment starts at vertex 0.
    /// </summary>
    public override void DrawNormals()
    {
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[0,0]+normal[0],vertices[0,1]+normal[1],vertices[0,2]+normal[2]);      
    }

    /// <summary>
    /// Exchanging vertices 1 and 2 reverses the winding to match the negated normal, and vertex 0
    /// stays put, so DrawNormals still starts from the same point.
    /// </summary>
    public override void FlipNormal()
    {
      this.normal[0]=-normal[0];this.normal[1]=-normal[1];this.normal[2]=-normal[2];
      // We have to reverse the order of the vertices in the edges of triangle.
      // Otherwise the normal direction is preserved, while we wanted to flip normal's direction.
      float temp=vertices[1,0];float temp1=vertices[1,1];float temp2=vertices[1,2];
      this.vertices[1,0]=vertices[2,0];this.vertices[1,1]=vertices[2,1];this.vertices[1,2]=vertices[2,2];
      this.vertices[2,0]=temp;this.vertices[2,1]=temp1;this.vertices[2,2]=temp2;
    }


    public override void DrawEdges()
    {
      this.SetOpenGLColor();
      Gl.glBegin(Gl.GL_TRIANGLES);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);      
      Gl.glEnd();      
    }

    public override void DrawWireframe()
    {
      this.SetOpenGLColor();
      Gl.glBegin(Gl.GL_TRIANGLES);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);      
      Gl.glEnd();      
    }

    public override void DrawForShadow()
    {
      Gl.glBegin(Gl.GL_TRIANGLES);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);      
      Gl.glEnd();      
    }


    /// <summary>
    /// Sends the normal and three vertices with no glBegin, so it works only inside a triangle
    /// primitive the caller has opened. Each call adds exactly three vertices, so consecutive calls
    /// stay aligned with the triangle grouping.
    /// </summary>
    public void QuickDraw()
    {
      Gl.glNormal3fv(normal);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);                 
    }

    public void QuickDrawForShadow()
    {
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);                 
    }
    #endregion

    #region Static members

    /// <summary>
    /// Each matrix pairs two coordinates of every vertex with a column of ones, and its determinant
    /// is twice the signed area of the triangle projected onto that coordinate plane. The root of
    /// the sum of the three squares, halved, is therefore the area in space.
    /// </summary>
    public static float Area3D(float x1,float y1,float z1,
                               float x2,float y2,float z2,
                               float x3,float y3,float z3)
    {
    float[,] m=new float[,]{{y1,z1,1},{y2,z2,1},{y3,z3,1}};

    float X=MatrixMath.Determinant3x3(m);

    m[0,0]=z1;m[0,1]=x1;m[0,2]=1;
    m[1,0]=z2;m[1,1]=x2;m[1,2]=1;
    m[2,0]=z3;m[2,1]=x3;m[2,2]=1;

    float Y=MatrixMath.Determinant3x3(m);

    m[0,0]=x1;m[0,1]=y1;m[0,2]=1;
    m[1,0]=x2;m[1,1]=y2;m[1,2]=1;
    m[2,0]=x3;m[2,1]=y3;m[2,2]=1;

    float Z=MatrixMath.Determinant3x3(m);

    // Example: (0,0,0),(1,0,0),(0,1,0) gives X = 0, Y = 0 and Z = 1, so the area is 0.5.
    return (float)(Math.Sqrt(X*X+Y*Y+Z*Z))/2;  
    }
    
    /// <summary>
    /// Projected xy area times the mean of the three z values, which for a flat triangle is the
    /// volume of the solid down to z = 0. Example: (0,0),(1,0),(0,1) all at z = 3 gives 0.5 * 9 / 3
    /// = 1.5.
    /// </summary>
    public static float VolumeUnder(float x1,float y1,float z1,
                                    float x2,float y2,float z2,
                                    float x3,float y3,float z3)
    {
      return Area2D(x1,y1,x2,y2,x3,y3)*(z1+z2+z3)/3.0f;
    }

    /// <summary>
    /// Shoelace formula, signed: it is positive when the points run counterclockwise in the xy
    /// plane, negative when they run clockwise and zero when they are collinear. Example:
    /// (0,0),(1,0),(0,1) gives 1 / 2 = 0.5, and swapping the last two points gives -0.5.
    /// </summary>
    public static float Area2D(float x1,float y1,float x2,float y2,float x3,float y3)
    {
      return (x1*(y2-y3)+x2*(y3-y1)+x3*(y1-y2))/2.0f;
    }
    #endregion

    #region Selection
    public override void DrawForSelection(System.Drawing.Color col)
    {
      Gl.glColor3ub(col.R,col.G,col.B);

      Gl.glBegin(Gl.GL_TRIANGLES);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);      
      Gl.glEnd();    

    }

    /// <summary>
    /// Goes through the nine-float constructor, so a normal supplied via t1 or Normal is not
    /// carried over, and the copy's normal is recomputed from the vertices.
    /// </summary>
    public override OGLEntity Duplicate()
    {
      OGLTriangle newEntity=new OGLTriangle(vertices[0,0],vertices[0,1],vertices[0,2],
                                 vertices[1,0],vertices[1,1],vertices[1,2],
                                 vertices[2,0],vertices[2,1],vertices[2,2],
                                 this.color);
      return newEntity;
    }

    #endregion

    public override int NumberOfTriangles()
    {
      return 1;
    }
    protected float[] normal;
  }
}
