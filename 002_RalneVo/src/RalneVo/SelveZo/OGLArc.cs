/*
 * Represents a circular arc as a centre, radius and start/end angles in degrees, optionally placed
 * in space by a Transformation. UpdateRefinement turns these values into a polyline in vertices
 * and applies Transform to each point. The draw methods only replay that array as a GL line strip,
 * so UpdateRefinement must run before any drawing. ApplyTransform and Duplicate keep the transform
 * apart from the stored centre, so each regeneration still applies it.
 */
using System;
using Tao.OpenGl;
using System.Drawing;
using RalneVo.PrinefenMath;

namespace RalneVo.SelveZo
{
	[Serializable()]
	public class OGLArc : OGLEntity
	{
		/// <summary>
		/// Centre and radius are in the arc's own plane; when Transform is set, it moves each
		/// generated point out of that plane.
		/// </summary>
		protected float xCenter, yCenter, zCenter, radius;
		protected Transformation Transform;
		/// <summary>
		/// Degrees, increasing counter-clockwise from the local X axis. endAngle may be smaller
		/// than startAngle when the arc crosses 0.
		/// </summary>
		protected float startAngle, endAngle;

		public OGLArc(float xCenter, float yCenter, float zCenter, float radius, float startAngle, float endAngle, Transformation transformation, Color c): base(c)
		{
			this.xCenter= xCenter;
			this.yCenter= yCenter;
			this.zCenter= zCenter;
			this.radius= radius;
			this.startAngle= startAngle;
			this.endAngle= endAngle;
			this.Transform= transformation;
		}

		public OGLArc(float xCenter, float yCenter, float zCenter, float radius, float startAngle, float endAngle, double [] ecs, Color color): base(color)
		{
			this.xCenter= xCenter;
			this.yCenter= yCenter;
			this.zCenter= zCenter;
			this.radius= radius;
			this.startAngle= startAngle;
			this.endAngle= endAngle;
			// An all-zero extrusion vector leaves Transform null, so the arc is built
			// untransformed.
			if(ecs[0] != 0.0 || ecs[1] != 0.0 || ecs[2] != 0.0)
			{
				this.Transform= AutocadECS(ecs);
			}
		}

		public float CenterX
		{
			get
			{
				return xCenter;
			}
			set
			{
				xCenter= value;
			}
		}
		
		public float CenterY
		{
			get
			{
				return yCenter;
			}
			set
			{
				yCenter= value;
			}
		}
		
		public float CenterZ
		{
			get
			{
				return zCenter;
			}
			set
			{
				zCenter= value;
			}
		}
		
		public float Radius
		{
			get
			{
				return radius;
			}
			set
			{
				radius= value;
			}
		}		

		public float StartAngle
		{
			get
			{
				return startAngle;
			}
			set
			{
				// Values of 360 or more are ignored without error, while negative values are
				// stored.
				if(value < 360) startAngle= value;
			}
		}		
		
		public float EndAngle
		{
			get
			{
				return endAngle;
			}
			set
			{
				// Same rule as StartAngle.
				if(value < 360) endAngle= value;
			}
		}		
		
		public bool Transformed
		{
			get
			{
				return (Transform != null);
			}
		}

		public override void UpdateRefinement(float cameraDistance)
		{
			float angle= CalculateEffectiveAngle();

			//Create vertices...			
			float da= (float)(angle*Math.PI/180);
			float a0= (float)(startAngle*Math.PI/180);
			// n+1 points give n segments. vertices2D gets the same row count because
			// ProjectVerticesOnScreen indexes both arrays by row.
			int n= SegmentCounter.NumberOfSegments(radius, angle);
			vertices= new float[n+1, 3];
			vertices2D= new float[n+1, 2];
			for(int i= 0; i < n+1; i++)
			{
				// Example: start 90, span 120 and n 4 give 90, 120, 150, 180 and 210 degrees, so
				// the last point lands on endAngle.
				float angle2= (float)(a0 + i*da/n);
				if(angle2 > 2*Math.PI) { angle2-= (float)(2.0*Math.PI); }
				vertices[i, 0]= xCenter + ((float)Math.Cos(angle2)*radius);
				vertices[i, 1]= yCenter + ((float)Math.Sin(angle2)*radius);
				vertices[i, 2]= zCenter;
				if(Transform != null)
				{
					// Applied after the point is built from the centre, so the centre is taken in
					// the arc's local coordinates.
					Transform.Apply(ref vertices[i, 0], ref vertices[i, 1], ref vertices[i, 2]);
				}
			}
		}
		
		private float CalculateEffectiveAngle()
		{
			float angle= (endAngle - startAngle);
			// Handles arcs that wrap past 0. Start 300 and end 60 give -240, which becomes
			// 360-300+60 = 120. A circle's 0 to 360 gives 360.
			if(angle < 0) angle= 360 - startAngle + endAngle;
			return angle;
		}
		
		/// <summary>
		/// Disables lighting and uses the selection-aware colour. DrawWireframe differs by leaving
		/// lighting as it is.
		/// </summary>
		public override void Draw()
		{
			SetOpenGLColor();
			Gl.glDisable(Gl.GL_LIGHTING);

			//Draw vertices...			
			Gl.glBegin(Gl.GL_LINE_STRIP);
			for(int i= 0; i < vertices.GetLength(0); i++)
			{
				Gl.glVertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
			}
			Gl.glEnd();
		}
		
		public override void DrawWithoutColor()
		{
			Gl.glDisable(Gl.GL_LIGHTING);

			//Draw vertices...			
			Gl.glBegin(Gl.GL_LINE_STRIP);
			for(int i= 0; i < vertices.GetLength(0); i++)
			{
				Gl.glVertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
			}
			Gl.glEnd();
		}

		public override void DrawWireframe()
		{
			SetOpenGLColor();

			//Draw vertices...			
			Gl.glBegin(Gl.GL_LINE_STRIP);
			for(int i= 0; i < vertices.GetLength(0); i++)
			{
				Gl.glVertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
			}
			Gl.glEnd();
		}

		public override void DrawForSelection(Color color)
		{
			// Uses the given colour directly, so neither the selection state nor the entity colour
			// is used.
			Gl.glColor3ub(color.R, color.G, color.B);

			//Draw vertices...			
			Gl.glBegin(Gl.GL_LINE_STRIP);
			for(int i= 0; i < vertices.GetLength(0); i++)
			{
				Gl.glVertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
			}
			Gl.glEnd();
		}
		
		public override OGLEntity Duplicate()
		{
			// Passes a duplicate of Transform, not this arc's reference, to the new arc.
			Transformation t2= null;
			if(Transform != null)
			{
				t2= Transform.Duplicate();
			}
			return new OGLArc(xCenter, yCenter, zCenter, radius, startAngle, endAngle, t2, this.color);
		}
		
		/// <summary>
		/// Only adds to Transform, or takes a copy of transformation when there is none yet; the
		/// vertices move on the next UpdateRefinement.
		/// </summary>
		public override void ApplyTransform(Transformation transformation)
		{
			if(this.Transform == null)
				this.Transform= transformation.Duplicate();
			else
				this.Transform.Add(transformation);
		}

		/// <summary>
		/// Builds in-plane axes n and p from the extrusion vector. When it lies almost along Z
		/// (|x| and |y| below 1/64), Y is crossed instead of Z so the cross product does not
		/// vanish.
		/// </summary>
		protected Transformation AutocadECS(double[] extrusion)
		{
			double[] globalY= new double[3]{0, 1, 0};
			double[] globalZ= new double[3]{0, 0, 1};
			double[] n= new double[3];
			double[] p= new double[3];

			if(Math.Abs(extrusion[0]) < (1.0/64.0) && Math.Abs(extrusion[1]) < (1.0/64.0))
			{
				// Example: extrusion (0,0,1) takes this branch, so n = Y×Z = (1,0,0) and p = Z×X =
				// (0,1,0), the plain XY axes.
				n= Vector.Cross(globalY, extrusion);
			}
			else
			{
				n= Vector.Cross(globalZ, extrusion);
			}
			Vector.Normalize(ref n);
			// p is perpendicular to both the extrusion and n. Normalising afterwards means the
			// extrusion itself need not be unit length.
			p= Vector.Cross(extrusion, n);
			Vector.Normalize(ref p);
			return new Transformation(new double[3]{0, 0, 0}, n, p);
		}
	}
}
