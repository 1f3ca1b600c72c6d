namespace RalneVo.SelveZo
{
	/// <summary>
	/// Unit system of the axis values sent to the simulation engine. With ALBATROS, rotary axes
	/// are given in degrees and linear rates per minute, and AxisController converts them.
	/// </summary>
	public enum EnumUnit
	{
		ALBATROS
	}
}
