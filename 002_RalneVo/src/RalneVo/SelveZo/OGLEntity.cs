/*
 * Base for drawable entities: it holds a colour, a selection flag, the vertices array that
 * subclasses fill and a screen-space copy of it. Most virtual members do nothing here. Those with
 * bodies (bounding box, bounding rectangle, node drawing, transform) read vertices directly, so it
 * must be filled first. Drawing colour is chosen in SetOpenGLColor, using the static selectedColor
 * shared by all entities.
 */
using System;
using Tao.OpenGl;
using System.Drawing;
using RalneVo.PrinefenMath;

namespace RalneVo.SelveZo
{
	[Serializable()]
	public abstract class OGLEntity
	{
		protected Color color;
		/// <summary>
		/// Rows of x, y, z. vertices2D holds the screen x, y for the matching row.
		/// </summary>
		protected float[,] vertices;
		protected float[,] vertices2D;
		protected bool selected;
		/// <summary>
		/// Static, so changing SelectedColor recolours selected entities of every kind.
		/// </summary>
		protected static Color selectedColor = System.Drawing.Color.Yellow;

		public OGLEntity()
		{
		}
		
		public OGLEntity(Color c)
		{
			color= c;
		}
		
		public Color Color
		{
			get
			{
				return color;
			}
			set
			{
				color= value;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public bool Selected
		{
			get
			{
				return selected;
			}
			set
			{
				selected= value;
			}
		}

		public static Color SelectedColor
		{
			get
			{
				return selectedColor;
			}
			set
			{
				selectedColor= value;
			}
		}
				
		[System.ComponentModel.Browsable(false)]
		public float[,] Vertices
		{
			get
			{
				// Returns the array itself, so a caller's changes alter the entity.
				return vertices;
			}
		}

		public virtual void ChangeColor(Color c)
		{
			this.color= c;
		}

		public virtual void Draw()
		{
		}
		
		public virtual void DrawWithoutColor()
		{
		}
		
		public virtual void DrawForSelection(Color color)
		{
		}
		
		public virtual void DrawEdges()
		{
		}

		public virtual void DrawWireframe()
		{
		}
		
		public virtual void DrawForShadow()
		{
		}
		
		public virtual void DrawNormals()
		{
		}
		
		public virtual void DrawNodes()
		{
			// Emits vertices without glBegin/glEnd, so the caller must open and close the
			// primitive.
			for(int i= 0; i < vertices.GetLength(0); i++)
			{
				Gl.glVertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
			}
		}
		
		public virtual void DrawControlPoints()
		{
		}

		public virtual void DrawControlLines()
		{
		}
		
		public virtual OGLEntity Duplicate()
		{
			// Callers get null unless a subclass overrides this.
			return null;
		}
		
		public virtual void Animate()
		{
		}
		
		public virtual void ApplyTransform(Transformation transformation)
		{
			// Changes vertices in place. OGLArc overrides this because its vertices are rebuilt.
			for(int i=0; i < vertices.GetLength(0); i++)
			{
				transformation.Apply(ref vertices[i, 0], ref vertices[i, 1], ref vertices[i, 2]);
			}
		}

		public virtual void UpdateDisplayLists()
		{
		}

		public virtual void UpdateRefinement(float cameraDistance)
		{
		}

		public virtual void LoadTexture(uint[] texObjects)
		{
		}

		public virtual void BoundingBox(ref float minX, ref float minY, ref float minZ, ref float maxX, ref float maxY, ref float maxZ)
		{
			// Only widens the bounds passed in. Callers seed them with extreme values and can
			// accumulate over several entities.
			for(int i= 0; i < vertices.GetLength(0); i++)
			{
				if(vertices[i, 0] < minX)	minX= vertices[i, 0];
				if(vertices[i, 0] > maxX)	maxX= vertices[i, 0];
				if(vertices[i, 1] < minY)	minY= vertices[i, 1];
				if(vertices[i, 1] > maxY)	maxY= vertices[i, 1];
				if(vertices[i, 2] < minZ)	minZ= vertices[i, 2];
				if(vertices[i, 2] > maxZ)	maxZ= vertices[i, 2];
			}
		}
		
		public virtual void BoundingRect(ref float minX, ref float minY, ref float maxX, ref float maxY)
		{
			// Projects with the GL matrices current at call time, so the rectangle depends on the
			// view then.
			ProjectVerticesOnScreen();
			for(int i= 0; i < vertices2D.GetLength(0); i++)
			{
				if(vertices2D[i, 0] < minX)	minX= vertices2D[i, 0];
				if(vertices2D[i, 0] > maxX)	maxX= vertices2D[i, 0];
				if(vertices2D[i, 1] < minY)	minY= vertices2D[i, 1];
				if(vertices2D[i, 1] > maxY)	maxY= vertices2D[i, 1];
			}
		}

		public virtual void FlipNormal()
		{
		}

		public virtual int NumberOfTriangles()
		{
			return 0;
		}
		
		public virtual void SetOpenGLColor()
		{	
			if(this.selected == true)
			{
				// Alpha 127 of 255 gives about half opacity. Selected entities take the shared
				// selectedColor instead of their own.
				Gl.glColor4ub(selectedColor.R, selectedColor.G, selectedColor.B, 127);
			}
			else
			{
				Gl.glColor4ub(color.R, color.G, color.B, 127);
			}
		}

		protected void ProjectVerticesOnScreen()
		{
			float x2, y2, z2;
			for(int i= 0; i < vertices.GetLength(0); i++)
			{
				// Depth z2 is dropped, and only screen x, y are kept.
				TextOnly.Project(vertices[i, 0], vertices[i, 1], vertices[i, 2], out x2, out y2, out z2);
				vertices2D[i, 0]= x2;
				vertices2D[i, 1]= y2;
			}
		}
	}
}
