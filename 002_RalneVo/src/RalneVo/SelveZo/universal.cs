using System;
using System.Drawing.Imaging;
using Tao.OpenGl;
using RalneVo.PrinefenMath;
namespace RalneVo.SelveZo
{
	#region Type Declarations
	/// <summary>
	/// Transformation is a class aimed at representing a trasformation matrix
	/// in a 3D space.
	/// The general transformation represents a roto-translation, expressed by
	/// a roto-tras matrix. It can rotate a Vec3D and translate it, in no
	/// particular order. It is possible to calculate the inverse of a roto-tras
	/// and apply it.
	/// </summary>
	[Serializable()]
	public class Transformation
	{
		#region Private fields

		//rotational matrix
		private double[,] rot;
		//translational vector
		private double[] transl;

		#endregion
		#region Constructors

		/// <summary>
		/// Leaves rot and transl null; Duplicate relies on this and fills both through its object
		/// initializer. Every other method needs them set first.
		/// </summary>
		public Transformation()
		{
		}

		/// <summary>
		/// Construct a roto-transform matrix from three points. The origin becomes
		/// the translational vector; the rotational matrix is built from the three
		/// orthonormal versors obtained from the direction origin->pointX (x axis),
		/// the normal to the plane of the three points (z axis) and their cross
		/// product (y axis).
		/// </summary>
		/// <param name="origin">coordinates of the origin point</param>
		/// <param name="pointX">coordinates of a point along the x axis</param>
		/// <param name="pointY">coordinates of a point in the xy plane</param>
		public Transformation(double[] origin, double[] pointX, double[] pointY)
		{
			double[] x;
			double[] y;
			double[] z;

			// calculation of rotational data
			// obtaining three orthonormal versor spawning the vector
			// space of the translated origin data
			x = Vector.Subtract( pointX, origin);
			// z is normal to the plane of the three points, so pointY only has to lie in the xy
			// plane, not on the y axis. Example: origin (0,0,0), pointX (2,0,0), pointY (1,3,0)
			// give x (2,0,0), z (0,0,6), y (0,12,0).
			z = Vector.Cross( x, Vector.Subtract( pointY, origin));
			// Taken as z × x, in this order, y is perpendicular to both and the frame is
			// right-handed; swapping the operands flips y.
			y = Vector.Cross( z, x);
			// Normalizing after the cross products changes only lengths, not directions; the
			// example above becomes the three unit axes.
			Vector.Normalize( ref x);
			Vector.Normalize( ref y);
			Vector.Normalize( ref z);

			// create the roto-trasform rot
			// euclidean vector of the Matrix rotation
			rot = new double[3,3];
			// Each row of rot holds one versor: row 0 is x, row 1 is y, row 2 is z.
			rot[0,0] = x[0];
			rot[0,1] = x[1];
			rot[0,2] = x[2];
			rot[1,0] = y[0];
			rot[1,1] = y[1];
			rot[1,2] = y[2];
			rot[2,0] = z[0];
			rot[2,1] = z[1];
			rot[2,2] = z[2];

			// calculation of translational data
			transl = new double[]{ origin[0], origin[1], origin[2]};
		}
		
		/// <summary>
		/// Constructor by Euler's angles
		/// </summary>
		/// <param name="angleX">in degree</param>
		/// <param name="angleY">in degree</param>
		/// <param name="angleZ">in degree</param>
		/// <param name="traslX"></param>
		/// <param name="traslY"></param>
		/// <param name="traslZ"></param>.
		public Transformation( double angleX, double angleY, double angleZ,
			double traslX, double traslY, double traslZ)
		{
			// This equals Rx·Ry·Rz, so a vector multiplied by rot turns about Z first, then Y,
			// then X. All angles zero give the identity; angleZ 90 alone gives rows (0,-1,0),
			// (1,0,0), (0,0,1).
			rot = new double[3,3] {
									  {
										  Math.Cos( angleY* Math.PI/180)* Math.Cos( angleZ* Math.PI/180) ,
										  -Math.Cos( angleY* Math.PI/180)* Math.Sin( angleZ* Math.PI/180) ,
										  Math.Sin( angleY* Math.PI/180)
									  } ,
			 
									  {
										  Math.Cos( angleX* Math.PI/180)* Math.Sin( angleZ* Math.PI/180)+
										  Math.Sin( angleX* Math.PI/180)* Math.Sin( angleY* Math.PI/180)* Math.Cos( angleZ* Math.PI/180) ,
				 
										  -Math.Sin( angleX* Math.PI/180)* Math.Sin( angleY* Math.PI/180)* Math.Sin( angleZ* Math.PI/180)+
										  Math.Cos( angleX* Math.PI/180)* Math.Cos( angleZ* Math.PI/180) ,
				 
										  -Math.Sin( angleX* Math.PI/180)* Math.Cos( angleY* Math.PI/180) 
									  } ,
				 
									  {

										  -Math.Cos( angleX* Math.PI/180)* Math.Sin( angleY* Math.PI/180)* Math.Cos( angleZ* Math.PI/180)+
										  Math.Sin( angleX* Math.PI/180)* Math.Sin( angleZ* Math.PI/180) ,

										  Math.Cos( angleX* Math.PI/180)* Math.Sin( angleY* Math.PI/180)* Math.Sin( angleZ* Math.PI/180)+
										  Math.Sin( angleX* Math.PI/180)* Math.Cos( angleZ* Math.PI/180),
				 
										  Math.Cos( angleX* Math.PI/180)* Math.Cos( angleY* Math.PI/180) 
									  }	
								  };

			transl = new double[]{ traslX, traslY, traslZ};
		}

		#endregion
		#region Properties

		/// <summary>
		/// Returns the rotational matrix of the roto-translation.
		/// </summary>
		/// <returns>The rotational matrix of the roto-translation.</returns>
		public double[,] Rot
		{
			get
			{
				// Returns the stored array itself, so changes made by the caller alter this
				// transformation.
				return rot;
			}
		}

		/// <summary>
		/// Returns the translational vector of the roto-translation.
		/// </summary>
		/// <returns>The translational vector of the roto-translation.</returns>.
		public double[] Transl
		{
			get
			{
				// Like Rot, this is the stored array and not a copy.
				return transl;
			}
		}

		#endregion
		#region Methods

		/// <summary>
		/// Apply the rotational component of the transformation that the instance
		/// is representing.
		/// r parameter contains the values of the three components of the Vec3D to
		/// be rotated and at the time the method ends the values of the components
		/// of the rotated Vec3D. Pay attention becaouse the object is changed.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>.
		public void ApplyRot( ref float x, ref float y, ref float z)
		{
			// The inputs are copied and the sums gathered in temp so no component is overwritten
			// while the others still need it.
			float[] ingr = new float[]{ x, y, z};
			float[] temp = new float[3] { 0f, 0f, 0f };

			// temp[i] is the sum of rot[i,j]·ingr[j], the same rotation Apply performs. With the
			// angleZ 90 matrix, (1,0,0) becomes (0,1,0).
			for( byte i = 0; i < 3; i++)
				for( byte j = 0; j < 3; j++)
					temp[i] += (float) (ingr[j] * rot[i, j]);

			x = temp[0];
			y = temp[1];
			z = temp[2];
		}
	
		/// <summary>
		/// Apply the inverse of the rotational component of the transformation
		/// the instance is representing.
		/// r parameter contains the values of the three components of the Vec3D to
		/// be rotated and at the time the method end the values of the components
		/// of the rotated Vec3d. Pay attention becaouse the object is changed.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>.
		public void ApplyRotInv( ref float x, ref float y, ref float z)
		{
			float[] ingr = new float[]{ x, y, z};
			float[] temp = new float[3] { 0f, 0f, 0f };

			// temp[i] is the sum of ingr[j]·rot[j,i], the transpose of rot times the vector. With
			// the angleZ 90 matrix, (1,0,0) becomes (0,-1,0).
			for( byte i = 0; i < 3; i++)
				for( byte j = 0; j < 3; j++)
					temp[i] += (float) (ingr[j] * rot[j, i]);

			x = temp[0];
			y = temp[1];
			z = temp[2];
		}

		/// <summary>
		/// Apply only the translational component of the transformation that the
		/// instance is representing.
		/// r parameter contains the values of the three components of the Vec3D to
		/// be translated and at the time the method ends the values of the components
		/// of the translated Vec3d. Pay attention becaouse the object is changed.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		public void ApplyTrasl( ref float x, ref float y, ref float z)
		{
			// transl is double; each component is narrowed to float before the sum.
			x = x + (float) transl[0];
			y = y + (float) transl[1];
			z = z + (float) transl[2];
		}
		
		/// <summary>
		/// Applies the roto-translation that the instance is representing
		/// with an approx (for now only zero-th order). The roto-translation is
		/// applied in this order: rotation and then translation.
		/// Parameter contains values of the three components of the Vec3D to be
		/// transformed (rotated and then translated).
		/// At the time the method ends the values of the components of the
		/// transformed Vec3d are returned and the original are lost.Pay attention
		/// because the object is changed.
		/// Apply isn't related to rotation order.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		public void Apply( ref float x, ref float y, ref float z)
		{

			// Rotation by rot, then translation. Example: angleZ 90 and transl (5,0,0) take
			// (1,0,0) to (0,1,0), then to (5,1,0).
			float[] ingr = new float[]{ x, y, z};
			float[] temp = new float[3] { 0f, 0f, 0f };

			// applying the rotational part
			for( byte i=0; i<3; i++)
				for( byte j=0;j<3;j++)
					temp[i] += (float)( ingr[j] * rot[i,j]);

			// applying the traslational part
			x = temp[0] + (float) transl[0];
			y = temp[1] + (float) transl[1];
			z = temp[2] + (float) transl[2];

		}

		/// <summary>
		/// Applies the inverted rotation the instance is representing with
		/// an approx (for now only zero-th order), then adds the translation.
		/// Parameter contains values of the three components of the Vec3D to be
		/// transformed (rotated and then translated).
		/// At the time the method ends the values of the components of the
		/// transformed Vec3d are returned and the original are lost.
		/// Pay attention because the object is changed.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		public void ApplyInv( ref float x, ref float y, ref float z)
		{
			// Rotation by the transpose of rot, then transl is added, not subtracted. With the
			// transformation from Apply's example, (1,0,0) goes to (0,-1,0), then to (5,-1,0).
			float[] ingr = new float[]{ x, y, z};
			float[] temp = new float[3] { 0f, 0f, 0f };

			// applying the rotational part
			for( byte i=0;i<3;i++)
				for( byte j=0;j<3;j++)
					temp[i] += (float)( ingr[j] * rot[j,i]);

			// applying the traslational part
			x = temp[0] + (float) transl[0];
			y = temp[1] + (float) transl[1];
			z = temp[2] + (float) transl[2];
			
		}

		/// <summary>
		/// Makes a copy of an existing instance.
		/// </summary>
		/// <returns>A deep copy of the instance.</returns>.
		public Transformation Duplicate()
		{
			// Both arrays are cloned, so the copy and the source change independently. rot and
			// transl must already be set.
			return new Transformation
			{
				rot = (double[,])this.rot.Clone(),
				transl = (double[])this.transl.Clone()
			};
		}

		/// <summary>
		/// Add two Transformation
		/// </summary>
		/// <param name="augend">Transformation that apply before the instance</param>
		public void Add( Transformation augend)
		{
			// rot is cleared and rebuilt in place, so its old values are copied first; reading
			// them from rot during the product would pick up partial sums. The new rot is old rot
			// × augend.rot, so through Apply the augend's rotation acts on the vector first. The
			// translations are only summed, and neither is rotated by the other matrix.
			double[,] rotInstance = (double[,]) this.rot.Clone();

			// clear the content of this.rot
			Array.Clear( this.rot, 0, 9);

			// compute the multiplication between the rotational matrix
			for( byte i1 = 0; i1 < 3; i1++)
				for( byte i2 = 0; i2 < 3; i2++)
					for( byte i3 = 0; i3 < 3; i3++)
						this.rot[i1, i2] += rotInstance[i1, i3] * augend.rot[i3, i2];

			// compute the sum between the traslational vector
			this.transl[0] += augend.transl[0];
			this.transl[1] += augend.transl[1];
			this.transl[2] += augend.transl[2];
		}
		#endregion
	}

	/// <summary>
	/// SegmentCounter is a utility class. It implements basic numeric helpers and the
	/// subdivision of arcs and circles into segments.
	/// </summary>
	public class SegmentCounter
	{
		#region protected fields

		/// <summary>
		/// Shared by all callers, in the same length unit as the radius given to NumberOfSegments.
		/// </summary>
		protected static float chordalErr = 0.1f;

		#endregion
		#region properties

		/// <summary>
		/// Maximum chordal deviation allowed when an arc or a circle is
		/// approximated by segments.
		/// </summary>
		public static float ChordalError
		{
			get
			{
				return chordalErr;
			}

			// Stored unchecked. NumberOfSegments needs a value above zero: zero makes its
			// arccosine 0 and the quotient infinite before the cast to int.
			set
			{
				chordalErr = value;
			}
		}

		#endregion
		#region generic method

		//function that clamps a number to zero
		public static float zeroClamp( float a)
		{
			// Strict test: a magnitude below 0.001 becomes zero, while 0.001 itself is kept.
			if ( Math.Abs(a) < 0.001f)
				return 0.0f;
			else
				return a;
		}

		//function that tests if two floats are equal with respect
		//to a 0.001f of threshold
		public static bool floatEqualityTest( float a, float b)
		{
			// Absolute tolerance on an open interval: 1.0005 equals 1, but a difference of exactly
			// 0.001 does not, up to float rounding. The tolerance does not scale with the size of
			// the values.
			if((b - 0.001f) < a && a < (b + 0.001f))
				return true;
			else
				return false;
		}

		public static void limitRange( float low, ref float a, float high)
		{
			// Expects low ≤ high. A NaN fails both tests and is left unchanged.
			if( a < low)
				a = low;
			else if( a > high)
				a = high;
		}

		public static float radToDeg( float rad)
		{
			return (float)(rad * 180 / Math.PI);
		}

		public static float degToRad( float deg)
		{
			return (float)(deg * Math.PI / 180 );
		}

		/// <summary>
		/// This method is used to set the number of segment to be generated
		/// for the circles or the arcs. The method automatically set the usefull
		/// numbers of generators in order to close the arcs (180 => 2) to
		/// preserve the singularity for which the closed arcs are generated as a
		/// circle with a number of segment that is essentially low.
		/// </summary>
		public static int NumberOfSegments( float radious, float totalDegrees)
		{
			// acos((r−e)/r) is the half angle of a chord whose sagitta is e, so a full circle
			// needs π divided by it segments, scaled here by the arc's share of 360°. Example: r
			// 10 and e 0.1 give acos 0.99 ≈ 0.1415, about 22.2 per circle, so 90° gives 6.
			// Negative angles count by their magnitude.
			float absoluteDegrees = Math.Abs( totalDegrees);
			int generatorNumber = (int) Math.Round( Math.PI / Math.Acos(
				(radious - chordalErr) / radious)*
				absoluteDegrees /360);

			// minimum number of generator must be set to 2
			if( generatorNumber < 2)
				generatorNumber = 2;
			// Only exact 180, 270 and 360 are snapped. The count is rounded down to a multiple of
			// the number of quarter turns, so a vertex falls on every 90° boundary. Rounding down
			// can leave fewer segments than the tolerance asks for. With r 10 and e 0.1, 180° goes
			// from 11 to 10 and 360° from 22 to 20.
			if(absoluteDegrees == 180)
			{
				generatorNumber = 2*(generatorNumber/2);
				if(generatorNumber < 2)
					generatorNumber = 2;
			}
			else if(absoluteDegrees == 270)
			{
				generatorNumber = 3*(generatorNumber/3);
				// At least two segments per quarter turn.
				if(generatorNumber < 6)
					generatorNumber = 6;
			}
			else if(absoluteDegrees == 360)
			{
				generatorNumber = 4*(generatorNumber/4);
				// Again two segments per quarter, so eight for the whole circle.
				if(generatorNumber < 8)
					generatorNumber = 8;
			}
			return generatorNumber;
		}

		public static int NumberOfSegments( float radious)
		{
			// Full circle.
			return NumberOfSegments( radious, 360);
		}
		#endregion
	}
	#endregion
}
