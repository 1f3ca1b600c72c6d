// Stand-in for the ActiveX simulation engine (Axddd.AxSimulation and the ddd interop types): the
// engine itself is not rebuilt. AxSimulation keeps, per axis index, the type, position, velocity,
// acceleration and deceleration it is given; SimObject, Piece and Tool are empty.
using System.Collections.Generic;

namespace Axddd
{
	public class AxSimulation
	{
		// Per axis: type, position, velocity, acceleration, deceleration.
		private readonly Dictionary<int, double[]> axes = new Dictionary<int, double[]>();

		private double[] Axis(int index)
		{
			double[] axis;
			if (!axes.TryGetValue(index, out axis))
			{
				axis = new double[5];
				axes[index] = axis;
			}
			return axis;
		}

		public int GetType(int index) { return (int)Axis(index)[0]; }
		public void MoveAxis(int index, double position) { Axis(index)[1] = position; }
		public void SetPos(int index, double position) { Axis(index)[1] = position; }
		public void SetVel(int index, double velocity) { Axis(index)[2] = velocity; }
		public void SetAcc(int index, double acceleration) { Axis(index)[3] = acceleration; }
		public void SetDec(int index, double deceleration) { Axis(index)[4] = deceleration; }
	}
}

namespace ddd
{
	public class SimObject { }
	public class Piece { }
	public class Tool { }
}
