// Stand-in for the Tao.OpenGl binding (Gl, Glu): a renderer is not rebuilt here. It holds only the
// members that the RalneVo drawing entities call. Drawing calls do nothing; glGetDoublev and
// glGetIntegerv answer identity matrices and the current viewport, and gluProject does the
// projection arithmetic on the matrices it is given.
using System;

namespace Tao.OpenGl
{
	public static class Gl
	{
		public const int GL_POINTS = 0x0000;
		public const int GL_LINES = 0x0001;
		public const int GL_LINE_STRIP = 0x0003;
		public const int GL_TRIANGLES = 0x0004;
		public const int GL_QUADS = 0x0007;
		public const int GL_LIGHTING = 0x0B50;
		public const int GL_VIEWPORT = 0x0BA2;
		public const int GL_MODELVIEW_MATRIX = 0x0BA6;
		public const int GL_PROJECTION_MATRIX = 0x0BA7;
		public const int GL_UNSIGNED_BYTE = 0x1401;

		// No context is ever made, so the viewport keeps its initial empty rectangle.
		private static readonly int[] viewport = new int[4];

		public static void glBegin(int mode) { }
		public static void glEnd() { }
		public static void glEnable(int cap) { }
		public static void glDisable(int cap) { }
		public static void glVertex3f(float x, float y, float z) { }
		public static void glNormal3fv(float[] v) { }
		public static void glColor3ub(byte red, byte green, byte blue) { }
		public static void glColor4ub(byte red, byte green, byte blue, byte alpha) { }
		public static void glRasterPos2f(float x, float y) { }
		public static void glListBase(int listBase) { }
		public static void glCallLists(int n, int type, object lists) { }

		public static void glGetDoublev(int pname, double[] parameters)
		{
			// Both matrices stay at their initial identity value.
			if (pname == GL_MODELVIEW_MATRIX || pname == GL_PROJECTION_MATRIX)
			{
				for (int i = 0; i < 16; i++)
					parameters[i] = (i % 5 == 0) ? 1d : 0d;
			}
		}

		public static void glGetIntegerv(int pname, int[] parameters)
		{
			if (pname == GL_VIEWPORT)
				Array.Copy(viewport, parameters, 4);
		}
	}

	public static class Glu
	{
		/// <summary>
		/// Maps object coordinates to window coordinates: the point is multiplied by the
		/// column-major modelview and projection matrices, divided by w and scaled into the
		/// viewport. Returns 0 (GL_FALSE) when w is zero.
		/// </summary>
		public static int gluProject(double objX, double objY, double objZ, double[] modelMatrix, double[] projMatrix, int[] viewport, out double winX, out double winY, out double winZ)
		{
			double[] eye = Multiply(modelMatrix, new double[] { objX, objY, objZ, 1d });
			double[] clip = Multiply(projMatrix, eye);
			winX = winY = winZ = 0d;
			if (clip[3] == 0d)
				return 0;
			double x = clip[0] / clip[3], y = clip[1] / clip[3], z = clip[2] / clip[3];
			winX = viewport[0] + viewport[2] * (x + 1d) / 2d;
			winY = viewport[1] + viewport[3] * (y + 1d) / 2d;
			winZ = (z + 1d) / 2d;
			return 1;
		}

		private static double[] Multiply(double[] m, double[] v)
		{
			double[] r = new double[4];
			for (int row = 0; row < 4; row++)
				for (int col = 0; col < 4; col++)
					r[row] += m[col * 4 + row] * v[col];
			return r;
		}
	}
}
