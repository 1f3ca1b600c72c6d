/*
 * Single vertex drawn as GL_POINTS, following the same draw variants as OGLLine. Draw sets the
 * colour and disables lighting, DrawWithoutColor keeps the GL colour, DrawWireframe keeps
 * lighting, and DrawForSelection uses the given colour.
 */
using System;
using Tao.OpenGl;
using System.Drawing;

namespace RalneVo.SelveZo
{
	[Serializable()]
	public class OGLPoint : OGLEntity
	{
		public OGLPoint(float x, float y, float z, Color c) : base(c)
		{
			vertices= new float[1, 3];
			vertices2D= new float[1, 2];
			vertices[0, 0]= x; vertices[0, 1]= y; vertices[0, 2]= z;
		}

		public float[] Vertex1
		{
			get
			{
				// Returns a copy of the position, so changing it leaves the point unchanged.
				return new float[3]{vertices[0, 0], vertices[0, 1], vertices[0, 2]};
			}
		}
		
		public override void Draw()
		{			
			SetOpenGLColor();
			Gl.glDisable(Gl.GL_LIGHTING);

			Gl.glBegin(Gl.GL_POINTS);
			Gl.glVertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			Gl.glEnd();
		}
		
		public override void DrawWithoutColor()
		{			
			Gl.glDisable(Gl.GL_LIGHTING);

			Gl.glBegin(Gl.GL_POINTS);
			Gl.glVertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			Gl.glEnd();
		}

		public override void DrawWireframe()
		{			
			SetOpenGLColor();

			Gl.glBegin(Gl.GL_POINTS);
			Gl.glVertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			Gl.glEnd();
		}

		public override void DrawForSelection(Color color)
		{
			Gl.glColor3ub(color.R, color.G, color.B);

			Gl.glBegin(Gl.GL_POINTS);
			Gl.glVertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			Gl.glEnd();
		}
		
		public override OGLEntity Duplicate()
		{
			// Built from the current coordinates, so earlier in-place transforms are kept.
			return new OGLPoint(vertices[0, 0], vertices[0, 1], vertices[0, 2], this.color);
		}
	}
}
