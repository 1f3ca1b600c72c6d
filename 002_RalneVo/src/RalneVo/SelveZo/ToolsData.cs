/*
 * Holds a fixed record of seven values, four ints and three floats, that only the constructor
 * sets. The properties are read-only, so changing a value means building a new instance.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RalneVo.SelveZo;

namespace RalneVo.SelveZo
{
	public class ToolsData
	{
		private int toolType;

		private int id;

		private int sideBitMask;

		private float length;

		private float diameter;

		private float zHeight;

		private int dxfShapeType;

		public int ToolType
		{
			get
			{
				return this.toolType;
			}
		}

		public int ID
		{
			get
			{
				return this.id;
			}
		}

		public int SideBitMask
		{
			get
			{
				return this.sideBitMask;
			}
		}

		public float Length
		{
			get
			{
				return this.length;
			}
		}

		public float Diameter
		{
			get
			{
				return this.diameter;
			}
		}

		public float ZHeight
		{
			get
			{
				return this.zHeight;
			}
		}

		public int DXF_ShapeType
		{
			get
			{
				return this.dxfShapeType;
			}
		}

		/// <summary>
		/// Values are stored exactly as passed, with no range checks, so a zero or negative length,
		/// diameter or height is kept. Callers must pass the arguments in this positional order.
		/// </summary>
		public ToolsData(int ToolType, int ID, int SideBitMask, float Length, float Diameter, float ZHeight, int DXF_ShapeType)
		{
			this.toolType = ToolType;
			this.id = ID;
			this.sideBitMask = SideBitMask;
			this.length = Length;
			this.diameter = Diameter;
			this.zHeight = ZHeight;
			this.dxfShapeType = DXF_ShapeType;
		}
	}
}
