using System;

namespace RalneVo.PrinefenMath
{
	/// <summary>
	/// Angle unit conversions.
	/// </summary>
	public sealed class Angle
	{
		private Angle()
		{
		}

		public static double DegreesToRadian(double degrees)
		{
			return degrees * Math.PI / 180.0;
		}
	}
}
