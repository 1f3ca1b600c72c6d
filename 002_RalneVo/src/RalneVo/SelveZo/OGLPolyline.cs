/*
 * Holds a 3D line strip with a fixed capacity, filled one vertex at a time by AddVertex. AddVertex
 * also keeps a running total of segment lengths, so Length needs no recomputation. The sizing
 * constructor allocates the arrays and zeroes the count and length, so it must run before any
 * AddVertex call. The drawing methods send every row of the vertex array to OpenGL as one
 * GL_LINE_STRIP.
 */
using System;
using System.Windows.Forms;
using Tao.OpenGl;
using System.Drawing;

namespace RalneVo.SelveZo
{
  [Serializable]
  public class OGLPolyline : OGLEntity
  {

    #region Constructors

    public OGLPolyline()
      : base()
    {
    }
    
    /// <summary>
    /// nv is the capacity: each of the nv rows of vertices holds x, y, z for one point.
    /// </summary>
    public OGLPolyline(int nv,Color col)
      : base(col)
    {
      this.nv=nv;
      this.vertices=new float[nv,3];
      this.vertices2D=new float[nv,2];
      nComputedVertices=0;
      length=0.0f;
    }

    #endregion  

    #region Public Methods

    /// <summary>
    /// Writes v into the next free row and adds its Euclidean distance from the previous row, while
    /// the first vertex adds nothing. Adding more than nv vertices throws IndexOutOfRangeException.
    /// Example: adding (0,0,0) then (3,4,0) leaves Length at 5.
    /// </summary>
    public void AddVertex(float[] v)
    {
      vertices[nComputedVertices,0]=v[0];
      vertices[nComputedVertices,1]=v[1];
      vertices[nComputedVertices,2]=v[2];
      
      if(nComputedVertices>0)
      {
        float[] penultimate=new float[3]{vertices[nComputedVertices-1,0],vertices[nComputedVertices-1,1],vertices[nComputedVertices-1,2]};
        length+=(float)Math.Sqrt((v[0]-penultimate[0])*(v[0]-penultimate[0])+
          (v[1]-penultimate[1])*(v[1]-penultimate[1])+
          (v[2]-penultimate[2])*(v[2]-penultimate[2]));
      }

      nComputedVertices++;
    }
    #endregion


    #region Public Properties

    /// <summary>
    /// Returns the capacity passed to the constructor, not how many vertices AddVertex has stored.
    /// </summary>
    public int nVertices 
    {
        get {return nv;}
    }
    
    public float Length 
    {
        get 
      {
        return length;
      }
    }

    /// <summary>
    /// Compares the last added vertex with the first by exact float equality. One stored vertex
    /// reports true, since last and first are the same row, and none reports false.
    /// </summary>
    public bool Closed 
    {
         get 
      {
        bool closed=false;
        
        if(nComputedVertices>0) // Is a closed polyline by construction, If it has the first and the last vertex equal.
        {
          closed=vertices[nComputedVertices-1,0]==vertices[0,0] && vertices[nComputedVertices-1,1]==vertices[0,1] && vertices[nComputedVertices-1,2]==vertices[0,2];
        }
        return closed;
      }
    }


    #endregion

    #region Redefined Public Methods
    public override void Draw()
    {
      SetOpenGLColor();
      // Lines carry no normals, so lighting is switched off and the strip takes the plain current
      // color.
      Gl.glDisable(Gl.GL_LIGHTING);
      Gl.glBegin(Gl.GL_LINE_STRIP);
      for(int i=0;i<vertices.GetLength(0);i++)
      {
        Gl.glVertex3f(vertices[i,0],vertices[i,1],vertices[i,2]);
      }
      Gl.glEnd();
    }

    public override void DrawWithoutColor()
    {
      Gl.glDisable(Gl.GL_LIGHTING);
      Gl.glBegin(Gl.GL_LINE_STRIP);
      for(int i=0;i<vertices.GetLength(0);i++)
      {
        Gl.glVertex3f(vertices[i,0],vertices[i,1],vertices[i,2]);
      }
      Gl.glEnd();
    }
    
    public override void DrawWireframe()
    {
      SetOpenGLColor();
      Gl.glBegin(Gl.GL_LINE_STRIP);
      for(int i=0;i<vertices.GetLength(0);i++)
      {
        Gl.glVertex3f(vertices[i,0],vertices[i,1],vertices[i,2]);
      }
      Gl.glEnd();
    }

    public override void DrawForSelection(System.Drawing.Color col)
    {
      Gl.glColor3ub(col.R,col.G,col.B);
      
      Gl.glBegin(Gl.GL_LINE_STRIP);
      for(int i=0;i<vertices.GetLength(0);i++)
      {
        Gl.glVertex3f(vertices[i,0],vertices[i,1],vertices[i,2]);
      }    

      Gl.glEnd();      
    }
  #endregion

    public override OGLEntity Duplicate()
    {
      // The constructor's fresh arrays are replaced by clones, so the copy shares no vertex
      // storage with the original.
      OGLPolyline newEntity=new OGLPolyline(this.nv,this.color);
      newEntity.vertices=(float[,])vertices.Clone();
      newEntity.vertices2D=(float[,])vertices2D.Clone();
      newEntity.length=length;
      newEntity.nComputedVertices=nComputedVertices;
      return newEntity;
    }

    // We want to store the actual number of vertices so, as each new vertex is added, the actual length is added. Unfortunately a
    // vertex may have been inserted a zero distance from the previous (due some automatic vertex insertion).
    // So we have to store the number of actual computed vertices.
    private int  nv;
    private float length;
    private  int nComputedVertices;    
  }
}
