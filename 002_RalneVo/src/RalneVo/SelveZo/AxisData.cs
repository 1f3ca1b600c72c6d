/*
 * Holds a mutable pair of values, a double position and a float feed. The constructor sets both
 * together, and each can be replaced later through its property without any checks.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RalneVo.SelveZo;

namespace RalneVo.SelveZo
{
	public class AxisData
	{
		private double position;

		private float feed;

		public double Position
		{
			get
			{
				return this.position;
			}
			set
			{
				this.position = value;
			}
		}

		public float Feed
		{
			get
			{
				return this.feed;
			}
			set
			{
				this.feed = value;
			}
		}

		public AxisData(double Position, float Feed)
		{
			this.position = Position;
			this.feed = Feed;
		}
	}
}
