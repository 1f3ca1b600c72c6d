/*
 * Holds a string and a window position. UpdatePos projects a 3D point to window coordinates
 * through Project. Draw sets the raster position there and writes the text through display lists.
 */
using System;
using RalneVo.PrinefenMath;
using Tao.OpenGl;

namespace RalneVo.SelveZo
{
	[Serializable()]
	public class TextOnly
	{
		protected int xPos, yPos;
		protected string text;

		public TextOnly(string text)
		{
			this.text= text;
		}

		public void UpdatePos(float x, float y, float z)
		{
			float x2, y2, z2;
			Project(x, y, z, out x2, out y2, out z2);
			// Truncated to whole pixels.
			xPos= (int)x2;
			yPos= (int)y2;
		}
		
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text= value;
			}
		}

		/// <summary>
		/// Reads the current modelview, projection and viewport on every call, so results follow
		/// whatever is bound at that moment.
		/// </summary>
		public static void Project(double x, double y, double z, out float x2, out float y2, out float z2)
		{
			double[] mvm= new double[16];
			double[] proj= new double[16];
			int[] view= new int[4];
			Gl.glGetDoublev(Gl.GL_MODELVIEW_MATRIX, mvm);
			Gl.glGetDoublev(Gl.GL_PROJECTION_MATRIX, proj);
			Gl.glGetIntegerv(Gl.GL_VIEWPORT, view);

			double xx, yy, zz;
			Glu.gluProject(x, y, z, mvm, proj, view, out xx, out yy, out zz);
			x2= (float)xx;
			y2= (float)yy;
			z2= (float)zz;
		}

		public virtual void Draw(float h, float windowHeight)
		{
			// h is not used; zero offsets go to the int overload.
			Draw(0, 0, windowHeight);
		}
	
		public void Draw(int h, int v, float windowHeight)
		{
			Gl.glRasterPos2f(xPos + h, yPos + v);
			Gl.glListBase(1000);
			// Each byte of text is added to the list base to pick a display list, so glyph lists
			// must exist from 1000 upward.
			Gl.glCallLists(text.Length, Gl.GL_UNSIGNED_BYTE, text);
		}
	}
}
