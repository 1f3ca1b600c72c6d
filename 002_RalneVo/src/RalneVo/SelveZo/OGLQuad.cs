/*
 * Represents a four-vertex face with a stored unit normal, built from twelve floats or four xyz
 * arrays. Both filling constructors write the 4x3 vertex array and then call UpdateNormal. The
 * normal therefore comes from vertices 0, 1 and 2 at construction time. Area and Volume split the
 * face along the diagonal from vertex 0 to vertex 2 and add the results of OGLTriangle's static
 * helpers, which matches NumberOfTriangles returning 2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tao.OpenGl;

using RalneVo.PrinefenMath;

namespace RalneVo.SelveZo
{
  [Serializable()] 
  public class OGLQuad : OGLEntity
  {

    #region Constructors

    /// <summary>
    /// Allocates only vertices2D, and normal stays null until something assigns it through Normal.
    /// </summary>
    public OGLQuad() : base() 
    {
      vertices2D=new float[4,2];
    }

    public OGLQuad(float v1x,float v1y,float v1z,
                               float v2x,float v2y,float v2z,
                               float v3x,float v3y,float v3z,
                               float v4x,float v4y,float v4z,
                               Color color)
                               : base(color)
    {
      vertices=new float[4,3];
      vertices2D=new float[4,2];
      vertices[0,0]=v1x;
      vertices[0,1]=v1y;
      vertices[0,2]=v1z;

      vertices[1,0]=v2x;
      vertices[1,1]=v2y;
      vertices[1,2]=v2z;

      vertices[2,0]=v3x;
      vertices[2,1]=v3y;
      vertices[2,2]=v3z;

      vertices[3,0]=v4x;
      vertices[3,1]=v4y;
      vertices[3,2]=v4z;
      UpdateNormal();
    }

    public OGLQuad(float[] v1,float[] v2,float[] v3,float[] v4,Color color)
                      : base(color)
    {
      vertices=new float[4,3];
      vertices2D=new float[4,2];
      vertices[0,0]=v1[0];
      vertices[0,1]=v1[1];
      vertices[0,2]=v1[2];

      vertices[1,0]=v2[0];
      vertices[1,1]=v2[1];
      vertices[1,2]=v2[2];

      vertices[2,0]=v3[0];
      vertices[2,1]=v3[1];
      vertices[2,2]=v3[2];

      vertices[3,0]=v4[0];
      vertices[3,1]=v4[1];
      vertices[3,2]=v4[2];
      UpdateNormal();
    }


    /// <summary>
    /// Uses only the first three vertices and scales the result to unit length, so the fourth
    /// vertex never affects the normal or the shading.
    /// </summary>
    protected void UpdateNormal()
    {
      normal=Vector.Normal(new float[]{vertices[0,0],vertices[0,1],vertices[0,2]},
                           new float[]{vertices[1,0],vertices[1,1],vertices[1,2]},
                           new float[]{vertices[2,0],vertices[2,1],vertices[2,2]});
       Vector.Normalize(ref normal);     
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// Each vertex getter returns a new array, so editing it does not move the quad's vertex.
    /// </summary>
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
    public float[] Vertex4
    {
      get 
      {
        return new float[3]{vertices[3,0],vertices[3,1],vertices[3,2]};
      }
    }

    [Browsable(false)] 
    public float[] Normal
    {
      get
      {
        return normal;
      }

      // Stores the caller's array itself rather than a copy, so FlipNormal's in-place negation
      // also shows through that array.
      set
      {
        normal=value;
      }
    }


    /// <summary>
    /// Sum of the triangles (0,1,2) and (0,2,3). Example: the unit square
    /// (0,0,0),(1,0,0),(1,1,0),(0,1,0) gives 0.5 + 0.5 = 1.
    /// </summary>
    [Category("Mass")]
    public float Area 
    {
        get 
      {
        return OGLTriangle.Area3D(vertices[0,0],vertices[0,1],vertices[0,2],
          vertices[1,0],vertices[1,1],vertices[1,2],
          vertices[2,0],vertices[2,1],vertices[2,2])+OGLTriangle.Area3D(vertices[0,0],vertices[0,1],vertices[0,2],
          vertices[2,0],vertices[2,1],vertices[2,2],
          vertices[3,0],vertices[3,1],vertices[3,2]);
      }
    }

    /// <summary>
    /// Adds the signed volumes between each half-triangle and the z = 0 plane, so a quad wound
    /// clockwise in its xy projection yields a negative value. Example: the unit square raised to z
    /// = 2 gives 1 + 1 = 2.
    /// </summary>
    [Category("Mass")]
    public float Volume 
    {
        get 
      {
        return OGLTriangle.VolumeUnder(vertices[0,0],vertices[0,1],vertices[0,2],
          vertices[1,0],vertices[1,1],vertices[1,2],
          vertices[2,0],vertices[2,1],vertices[2,2])+OGLTriangle.VolumeUnder(vertices[0,0],vertices[0,1],vertices[0,2],
          vertices[2,0],vertices[2,1],vertices[2,2],
          vertices[3,0],vertices[3,1],vertices[3,2]);

      }
    }
    #endregion

    #region Redefined Public Methods

    public override void Draw()
    {
      this.SetOpenGLColor();
      // One normal is sent before all four vertices, so lighting shades the whole face uniformly.
      Gl.glEnable(Gl.GL_LIGHTING);
      
      Gl.glBegin(Gl.GL_QUADS);
      Gl.glNormal3fv(normal);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);
      Gl.glVertex3f(vertices[3,0],vertices[3,1],vertices[3,2]);
      Gl.glEnd();      
    }

    public override void DrawWithoutColor()
    {
      Gl.glEnable(Gl.GL_LIGHTING);
      Gl.glBegin(Gl.GL_QUADS);
      Gl.glNormal3fv(normal);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);
      Gl.glVertex3f(vertices[3,0],vertices[3,1],vertices[3,2]);      
      Gl.glEnd();      
    }


    /// <summary>
    /// Sends the same GL_QUADS geometry as DrawWireframe, so whether edges or a filled face appear
    /// depends on the OpenGL polygon mode in effect.
    /// </summary>
    public override void DrawEdges()
    {
      SetOpenGLColor();
      Gl.glBegin(Gl.GL_QUADS);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);
      Gl.glVertex3f(vertices[3,0],vertices[3,1],vertices[3,2]);      
      Gl.glEnd();      
    }

    public override void DrawWireframe()
    {
      SetOpenGLColor();
      Gl.glBegin(Gl.GL_QUADS);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);
      Gl.glVertex3f(vertices[3,0],vertices[3,1],vertices[3,2]);      
      Gl.glEnd();      
    }

    /// <summary>
    /// Sends geometry only, with no color, normal or lighting change, leaving all of that state to
    /// the caller.
    /// </summary>
    public override void DrawForShadow()
    {
      Gl.glBegin(Gl.GL_QUADS);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);
      Gl.glVertex3f(vertices[3,0],vertices[3,1],vertices[3,2]);      
      Gl.glEnd();      
    }

    /// <summary>
    /// Emits two vertices without glBegin/glEnd, so it must be called inside a primitive the caller
    /// has opened. The segment runs from vertex 0 along the normal.
    /// </summary>
    public override void DrawNormals()
    {
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[0,0]+normal[0],vertices[0,1]+normal[1],vertices[0,2]+normal[2]);      
    }

    /// <summary>
    /// Swapping vertices 1 and 3 keeps vertices 0 and 2 in place, so the diagonal used by Area,
    /// Volume and NumberOfTriangles does not change.
    /// </summary>
    public override void FlipNormal()
    {
      this.normal[0]=-normal[0];this.normal[1]=-normal[1];this.normal[2]=-normal[2];
      // We have to reverse the order of the vertices in the edges of Quad.
      // Otherwise the normal direction is preserved, while we wanted to flip normal's direction.
      float temp=vertices[1,0];float temp1=vertices[1,1];float temp2=vertices[1,2];
      this.vertices[1,0]=vertices[3,0];this.vertices[1,1]=vertices[3,1];this.vertices[1,2]=vertices[3,2];
      this.vertices[3,0]=temp;this.vertices[3,1]=temp1;this.vertices[3,2]=temp2;
    }

    /// <summary>
    /// Sets only the given color and never calls SetOpenGLColor, so the quad is drawn in the
    /// caller's color instead of its own.
    /// </summary>
    public override void DrawForSelection(System.Drawing.Color col)
    {
      Gl.glColor3ub(col.R,col.G,col.B);
      
      Gl.glBegin(Gl.GL_QUADS);
      Gl.glVertex3f(vertices[0,0],vertices[0,1],vertices[0,2]);
      Gl.glVertex3f(vertices[1,0],vertices[1,1],vertices[1,2]);
      Gl.glVertex3f(vertices[2,0],vertices[2,1],vertices[2,2]);      
      Gl.glVertex3f(vertices[3,0],vertices[3,1],vertices[3,2]);      
      Gl.glEnd();    
    }

    /// <summary>
    /// Rebuilds through the float constructor, so the copy gets a normal recomputed from its
    /// vertices and a fresh vertices2D, not this quad's arrays.
    /// </summary>
    public override OGLEntity Duplicate()
    {
      OGLQuad newEntity=new OGLQuad(vertices[0,0],vertices[0,1],vertices[0,2],
        vertices[1,0],vertices[1,1],vertices[1,2],
        vertices[2,0],vertices[2,1],vertices[2,2],
        vertices[3,0],vertices[3,1],vertices[3,2],
        this.color);
      return newEntity;
    }
    #endregion

    public override int NumberOfTriangles()
    {
      return 2;
    }
    protected  float[] normal;

  }
}
