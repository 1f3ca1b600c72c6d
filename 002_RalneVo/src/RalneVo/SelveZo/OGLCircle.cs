/*
 * Specialises the arc to a full turn by fixing start 0 and end 360, so UpdateRefinement spans 360
 * degrees.
 */
using System;
using RalneVo.PrinefenMath;

namespace RalneVo.SelveZo
{
	[Serializable()]
	public class OGLCircle : OGLArc
	{
		/// <summary>
		/// The cast picks the Transformation overload of the base constructor, since a bare null
		/// would also match double[].
		/// </summary>
		public OGLCircle(float xCenter, float yCenter, float zCenter, float radius, System.Drawing.Color color) : base(xCenter, yCenter, zCenter, radius, 0, 360, (Transformation)null, color)
		{
		}

		public OGLCircle(float xCenter, float yCenter, float zCenter, float radius, Transformation transformation, System.Drawing.Color color) : base(xCenter, yCenter, zCenter, radius, 0, 360, transformation, color)
		{
		}

		public OGLCircle(float xCenter, float yCenter, float zCenter, float radius, double[] ecs, System.Drawing.Color color) : base(xCenter, yCenter, zCenter, radius, 0, 360, ecs, color)
		{
		}

		public override OGLEntity Duplicate()
		{
			Transformation t2= null;
			if(this.Transform != null)
			{
				t2= Transform.Duplicate();
			}
			// Rebuilds as OGLCircle so the copy keeps its type. A circle built from ecs is copied
			// through its resulting transform.
			return new OGLCircle(xCenter, yCenter, zCenter, radius, t2, this.color);
		}
	}
}
