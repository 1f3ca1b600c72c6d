using System;

namespace RalneVo.PrinefenMath
{
	/// <summary>
	/// Vector helpers on three-element arrays.
	/// </summary>
	public sealed class Vector
	{
		private Vector()
		{
		}

		/// <summary>
		/// Cross product a × b of two 3D vectors.
		/// </summary>
		public static double[] Cross(double[] a, double[] b)
		{
			return new double[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
		}

		/// <summary>
		/// Difference a − b of two 3D vectors.
		/// </summary>
		public static double[] Subtract(double[] a, double[] b)
		{
			return new double[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };
		}

		/// <summary>
		/// Scales the vector in place to unit length.
		/// </summary>
		public static void Normalize(ref double[] v)
		{
			double length = Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
			v[0] /= length;
			v[1] /= length;
			v[2] /= length;
		}

		public static void Normalize(ref float[] v)
		{
			float length = (float)Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
			v[0] /= length;
			v[1] /= length;
			v[2] /= length;
		}

		/// <summary>
		/// Normal of the plane through three points, (p2 − p1) × (p3 − p1), not normalized: it
		/// points to the side from which p1, p2, p3 run counter-clockwise.
		/// </summary>
		public static float[] Normal(float[] p1, float[] p2, float[] p3)
		{
			float ux = p2[0] - p1[0], uy = p2[1] - p1[1], uz = p2[2] - p1[2];
			float vx = p3[0] - p1[0], vy = p3[1] - p1[1], vz = p3[2] - p1[2];
			return new float[] { uy * vz - uz * vy, uz * vx - ux * vz, ux * vy - uy * vx };
		}
	}
}
