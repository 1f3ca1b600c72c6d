/*
 * Straight segment stored as two vertex rows and drawn as one GL_LINES pair. Transforms use the
 * base in-place version, and Duplicate copies the current coordinates.
 */
using System;
using Tao.OpenGl;
using System.Drawing;

namespace RalneVo.SelveZo
{
	[Serializable()]
	public class OGLLine : OGLEntity
	{
		/// <summary>
		/// Leaves vertices null, so the drawing, bounding and transform members need vertices set
		/// before use.
		/// </summary>
		public OGLLine()
		{
		}
		
		public OGLLine(float x1, float y1, float z1, float x2, float y2, float z2, Color c) : base(c)
		{
			vertices= new float[2, 3];
			vertices2D= new float[2, 2];
			vertices[0, 0]= x1;	vertices[0, 1]= y1;	vertices[0, 2]= z1;
			vertices[1, 0]= x2;	vertices[1, 1]= y2;	vertices[1, 2]= z2;
		}

		/// <summary>
		/// Reads the first three elements of each array.
		/// </summary>
		public OGLLine(float[] v1, float[] v2, Color c) : base(c)
		{
			vertices= new float[2, 3];
			vertices2D= new float[2, 2];
			vertices[0, 0]= v1[0];	vertices[0, 1]= v1[1];	vertices[0, 2]= v1[2];
			vertices[1, 0]= v2[0];	vertices[1, 1]= v2[1];	vertices[1, 2]= v2[2];
		}

		public float[] Vertex1
		{
			get
			{
				// Returns a new array, so editing it does not move the line.
				return new float[3]{vertices[0, 0], vertices[0, 1], vertices[0, 2]};
			}
		}
		
		public float[] Vertex2
		{
			get
			{
				return new float[3]{vertices[1, 0], vertices[1, 1], vertices[1, 2]};
			}
		}
		
		public override void Draw()
		{			
			SetOpenGLColor();
			Gl.glDisable(Gl.GL_LIGHTING);

			Gl.glBegin(Gl.GL_LINES);
			Gl.glVertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			Gl.glVertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
			Gl.glEnd();
		}
		
		public override void DrawWithoutColor()
		{			
			// No colour is set, so the current GL colour is used.
			Gl.glDisable(Gl.GL_LIGHTING);

			Gl.glBegin(Gl.GL_LINES);
			Gl.glVertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			Gl.glVertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
			Gl.glEnd();
		}

		public override void DrawWireframe()
		{			
			// Lighting state is left as the caller set it.
			SetOpenGLColor();

			Gl.glBegin(Gl.GL_LINES);
			Gl.glVertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			Gl.glVertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
			Gl.glEnd();
		}

		public override void DrawForSelection(Color color)
		{
			Gl.glColor3ub(color.R, color.G, color.B);

			Gl.glBegin(Gl.GL_LINES);
			Gl.glVertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			Gl.glVertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
			Gl.glEnd();
		}
		
		public override OGLEntity Duplicate()
		{
			// Built from the current coordinates, so transforms already applied carry over to the
			// copy.
			return new OGLLine(vertices[0, 0], vertices[0, 1], vertices[0, 2], vertices[1, 0], vertices[1, 1], vertices[1, 2], this.color);
		}
	}
}
