namespace Geometry
{
	/// <summary>
	/// Helpers for small matrices, stored either as two-dimensional arrays or
	/// as flat row-major arrays.
	/// </summary>
	internal sealed class MatrixMath
	{
		/// <summary>
		/// All members are static; the private constructor keeps the class from being instantiated.
		/// </summary>
		private MatrixMath()
		{
		}

		// multiplies every element of the matrix by the factor
		public static void ScaleAll(float factor, ref float[,] matrix)
		{
			// Scales in place; the array reference is not replaced.
			int rows = matrix.GetLength(0);
			int cols = matrix.GetLength(1);
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
					matrix[i, j] *= factor;
		}

		// product matrix * vector
		public static float[] MultiplyVector(float[,] matrix, float[] vector)
		{
			// vector needs at least cols elements. The result has rows elements and starts at
			// zero, as new arrays do.
			int rows = matrix.GetLength(0);
			int cols = matrix.GetLength(1);
			float[] result = new float[rows];
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
					result[i] += matrix[i, j] * vector[j];
			return result;
		}

		// product left * right
		public static float[,] MultiplyMatrix(float[,] left, float[,] right)
		{
			// right needs at least inner rows; no size is checked.
			int rows = left.GetLength(0);
			int cols = right.GetLength(1);
			int inner = left.GetLength(1);
			float[,] result = new float[rows, cols];
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
					for (int k = 0; k < inner; k++)
						result[i, j] += left[i, k] * right[k, j];
			return result;
		}

		public static float[,] Transpose(float[,] matrix)
		{
			int rows = matrix.GetLength(0);
			int cols = matrix.GetLength(1);
			float[,] result = new float[cols, rows];
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
					result[j, i] = matrix[i, j];
			return result;
		}

		// determinant of a 3x3 matrix by the rule of Sarrus
		public static float Determinant3x3(float[,] m)
		{
			return m[0, 0] * m[1, 1] * m[2, 2]
				+ m[0, 1] * m[1, 2] * m[2, 0]
				+ m[0, 2] * m[1, 0] * m[2, 1]
				- m[0, 2] * m[1, 1] * m[2, 0]
				- m[0, 0] * m[1, 2] * m[2, 1]
				- m[0, 1] * m[1, 0] * m[2, 2];
		}

		// sets a flat 4x4 matrix to the identity
		public static void SetIdentity4x4(double[] m)
		{
			// The row-major index row*4+col is 5·row on the diagonal, so i % 5 == 0 picks 0, 5, 10
			// and 15. m must hold at least 16 elements.
			for (int i = 0; i < 16; i++)
				m[i] = (i % 5 == 0) ? 1d : 0d;
		}

		// determinant of a flat 3x3 matrix, expanded along the first column
		public static double DeterminantFlat3x3(double[] m)
		{
			// Row-major layout: m[0], m[3] and m[6] form the first column.
			return m[0] * (m[4] * m[8] - m[5] * m[7])
				- m[3] * (m[1] * m[8] - m[2] * m[7])
				+ m[6] * (m[1] * m[5] - m[2] * m[4]);
		}

		// inverse of a flat 3x3 matrix through its adjugate
		public static void Invert3x3(double[] result, double[] source)
		{
			// result must be a different array from source, because source entries are read after
			// result entries are written. A zero det raises no exception; the entries become
			// infinite or NaN.
			double det = DeterminantFlat3x3(source);
			result[0] = (source[4] * source[8] - source[7] * source[5]) / det;
			result[1] = -(source[1] * source[8] - source[7] * source[2]) / det;
			result[2] = (source[1] * source[5] - source[2] * source[4]) / det;
			result[3] = -(source[3] * source[8] - source[5] * source[6]) / det;
			result[4] = (source[0] * source[8] - source[2] * source[6]) / det;
			result[5] = -(source[0] * source[5] - source[2] * source[3]) / det;
			result[6] = (source[3] * source[7] - source[4] * source[6]) / det;
			result[7] = -(source[0] * source[7] - source[1] * source[6]) / det;
			result[8] = (source[0] * source[4] - source[3] * source[1]) / det;
		}

		// copies the upper-left 3x3 block of a flat 4x4 matrix
		public static void ReduceTo3x3(double[] result, double[] source)
		{
			// The row stride is 4 in source and 3 in result; for example source[5] (row 1, col 1)
			// goes to result[4].
			for (int row = 0; row < 3; row++)
				for (int col = 0; col < 3; col++)
					result[row * 3 + col] = source[row * 4 + col];
		}

		// writes a flat 3x3 matrix into the upper-left block of a flat 4x4 matrix
		public static void Expand3x3To4x4(double[] result, double[] source)
		{
			// The fourth row and column of result are left as they were; calling SetIdentity4x4
			// first gives them identity values.
			for (int row = 0; row < 3; row++)
				for (int col = 0; col < 3; col++)
					result[row * 4 + col] = source[row * 3 + col];
		}
	}
}
