/*
 * Holds five long mask values that the constructor sets together, and each can be replaced later
 * through its property. Nothing here checks or combines them, so any 64-bit value, including a
 * negative one, is stored as given.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RalneVo.SelveZo;

namespace RalneVo.SelveZo
{
	public class DrillsData
	{
		private long mask32;

		private long mask64;

		private long mask96;

		private long mask128;

		private long mask160;

		public long Mask32
		{
			get
			{
				return this.mask32;
			}
			set
			{
				this.mask32 = value;
			}
		}

		public long Mask64
		{
			get
			{
				return this.mask64;
			}
			set
			{
				this.mask64 = value;
			}
		}

		public long Mask96
		{
			get
			{
				return this.mask96;
			}
			set
			{
				this.mask96 = value;
			}
		}

		public long Mask128
		{
			get
			{
				return this.mask128;
			}
			set
			{
				this.mask128 = value;
			}
		}

		public long Mask160
		{
			get
			{
				return this.mask160;
			}
			set
			{
				this.mask160 = value;
			}
		}

		/// <summary>
		/// Arguments map one to one, in order, onto the Mask32 through Mask160 fields.
		/// </summary>
		public DrillsData(long Mask32, long Mask64, long Mask96, long Mask128, long Mask160)
		{
			this.mask32 = Mask32;
			this.mask64 = Mask64;
			this.mask96 = Mask96;
			this.mask128 = Mask128;
			this.mask160 = Mask160;
		}
	}
}
