/*
 * Checks the drawing entities and Transformation. It covers arc segment counts, refinement of arcs
 * and circles into vertex arrays, area, volume and normals of faces, polyline length and closure,
 * bounding boxes, and rigid transformations. Near compares float arrays to four decimal places.
 * Applied passes a point through Apply or ApplyInv and returns the moved coordinates.
 */
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using RalneVo.SelveZo;
using Xunit;

namespace Simul3D.Tests.Library
{
	public class GeometryTests
	{
		private static void Near(float[] expected, float[] actual)
		{
			Assert.Equal(expected.Length, actual.Length);
			for (int i = 0; i < expected.Length; i++)
				Assert.Equal(expected[i], actual[i], 4);
		}

		private static float[] Applied(Transformation t, float x, float y, float z, bool inverse = false)
		{
			if (inverse)
				t.ApplyInv(ref x, ref y, ref z);
			else
				t.Apply(ref x, ref y, ref z);
			return new float[] { x, y, z };
		}

		/// <summary>
		/// For radius 10 the count grows with the angle, from 6 at a quarter turn to 20 at a full
		/// turn. A small radius of 0.2 still gives 8 segments for a full turn.
		/// </summary>
		[Theory]
		[InlineData(10, 90, 6)]
		[InlineData(10, 180, 10)]
		[InlineData(10, 270, 15)]
		[InlineData(10, 360, 20)]
		[InlineData(0.2f, 270, 6)]
		[InlineData(0.2f, 360, 8)]
		public void NumberOfSegments_SnapsClosedTurnsToQuarters(float radius, float degrees, int segments)
		{
			Assert.Equal(segments, SegmentCounter.NumberOfSegments(radius, degrees));
		}

		[Fact]
		public void UpdateRefinement_RefinesArcsAndCircles()
		{
			OGLArc arc = new OGLArc(1, 2, 0, 10, 0, 90, new double[] { 0, 0, 1 }, Color.Red);
			arc.UpdateRefinement(0);

			// A quarter turn of radius 10 has 6 segments and so 7 vertices. They run from centre +
			// (10,0) = (11,2,0) to centre + (0,10) = (1,12,0).
			Assert.Equal(7, arc.Vertices.GetLength(0));
			Near(new float[] { 11, 2, 0 }, new float[] { arc.Vertices[0, 0], arc.Vertices[0, 1], arc.Vertices[0, 2] });
			Near(new float[] { 1, 12, 0 }, new float[] { arc.Vertices[6, 0], arc.Vertices[6, 1], arc.Vertices[6, 2] });

			// A negative extrusion mirrors the arc's own X and Z.
			OGLCircle circle = new OGLCircle(0, 0, 1, 10, new double[] { 0, 0, -1 }, Color.Red);
			circle.UpdateRefinement(0);
			// A full turn of radius 10 has 20 segments, plus a closing vertex, for 21. With
			// extrusion −1 the first point (10,0,1) becomes (−10,0,−1).
			Assert.Equal(21, circle.Vertices.GetLength(0));
			Near(new float[] { -10, 0, -1 }, new float[] { circle.Vertices[0, 0], circle.Vertices[0, 1], circle.Vertices[0, 2] });

			// A transformation applied to an arc with no extrusion moves it on the next refinement.
			OGLArc flat = new OGLArc(0, 0, 0, 10, 0, 90, new double[] { 0, 0, 0 }, Color.Red);
			// The first three arguments are angles and the last three are offsets. Here only z
			// moves by 5, so (10,0,0) becomes (10,0,5).
			flat.ApplyTransform(new Transformation(0, 0, 0, 0, 0, 5));
			flat.UpdateRefinement(0);
			Near(new float[] { 10, 0, 5 }, new float[] { flat.Vertices[0, 0], flat.Vertices[0, 1], flat.Vertices[0, 2] });
		}

		[Fact]
		public void Triangle_AreaVolumeNormalAndFlip()
		{
			OGLTriangle triangle = new OGLTriangle(0, 0, 3, 1, 0, 3, 0, 1, 3, Color.Red);

			// The unit right triangle has area 0.5. It lies in the plane z = 3, and its volume 1.5
			// equals area × 3 with the normal pointing up. Flipping the normal swaps the second
			// and third vertices and negates the volume.
			Assert.Equal(0.5f, triangle.Area, 5);
			Assert.Equal(1.5f, triangle.Volume, 5);
			Near(new float[] { 0, 0, 1 }, triangle.Normal);

			triangle.FlipNormal();
			Near(new float[] { 0, 0, -1 }, triangle.Normal);
			Near(new float[] { 0, 1, 3 }, triangle.Vertex2);
			Assert.Equal(-1.5f, triangle.Volume, 5);
		}

		[Fact]
		public void Quad_AreaNormalAndFlip()
		{
			OGLQuad quad = new OGLQuad(0, 0, 0, 2, 0, 0, 2, 2, 0, 0, 2, 0, Color.Red);

			// The 2 × 2 square has area 4. Flipping reverses the winding, so Vertex2 becomes the
			// old fourth corner (0,2,0).
			Assert.Equal(4f, quad.Area, 5);
			Near(new float[] { 0, 0, 1 }, quad.Normal);
			quad.FlipNormal();
			Near(new float[] { 0, 0, -1 }, quad.Normal);
			Near(new float[] { 0, 2, 0 }, quad.Vertex2);
		}

		[Fact]
		public void Polyline_LengthAndClosed()
		{
			OGLPolyline polyline = new OGLPolyline(4, Color.Red);
			polyline.AddVertex(new float[] { 0, 0, 0 });
			polyline.AddVertex(new float[] { 3, 0, 0 });
			polyline.AddVertex(new float[] { 3, 4, 0 });
			Assert.False(polyline.Closed);

			polyline.AddVertex(new float[] { 0, 0, 0 });
			// The sides are 3 and 4, and the side back to the start is 5: 3 + 4 + 5 = 12. The
			// polyline counts as closed once its last vertex meets its first.
			Assert.Equal(12f, polyline.Length);
			Assert.True(polyline.Closed);

			// A duplicate and a serialized copy keep the length and the vertex count.
			OGLPolyline copy = (OGLPolyline)polyline.Duplicate();
			Assert.Equal(12f, copy.Length);
			Assert.True(copy.Closed);
			MemoryStream stream = new MemoryStream();
			new BinaryFormatter().Serialize(stream, polyline);
			stream.Position = 0;
			Assert.True(((OGLPolyline)new BinaryFormatter().Deserialize(stream)).Closed);
		}

		[Fact]
		public void BoundingBox_OnlyWidensTheExtents()
		{
			float minX = 0, minY = 0, minZ = 0, maxX = 0, maxY = 0, maxZ = 0;

			new OGLLine(1, 2, 3, -1, 5, 0.5f, Color.Red).BoundingBox(ref minX, ref minY, ref minZ, ref maxX, ref maxY, ref maxZ);

			// The extents start at zero. A point only moves a bound outwards, so minY stays 0
			// against y = 2, and minZ stays 0 against z = 0.5.
			Assert.Equal(new float[] { -1, 0, 0, 1, 5, 3 }, new float[] { minX, minY, minZ, maxX, maxY, maxZ });
		}

		[Fact]
		public void Transformation_FromThreePoints()
		{
			Transformation t = new Transformation(new double[] { 1, 1, 0 }, new double[] { 1, 3, 0 }, new double[] { 0, 2, 0 });

			// Rot's rows are axes. The first is the unit axis from the first point to the second,
			// (0,1,0). The second is the axis toward the third point square to it, (−1,0,0). The
			// third is their cross product, (0,0,1).
			Assert.Equal(new double[] { 0, 1, 0, -1, 0, 0, 0, 0, 1 }, new double[] { t.Rot[0, 0], t.Rot[0, 1], t.Rot[0, 2], t.Rot[1, 0], t.Rot[1, 1], t.Rot[1, 2], t.Rot[2, 0], t.Rot[2, 1], t.Rot[2, 2] });
			// Apply rotates (1,0,0) to (0,−1,0) and adds the first point, giving (1,0,0). ApplyInv
			// uses the transposed rotation, which gives (0,1,0), then adds the same point, giving
			// (1,2,0).
			Near(new float[] { 1, 0, 0 }, Applied(t, 1, 0, 0));
			Near(new float[] { 1, 2, 0 }, Applied(t, 1, 0, 0, true));
		}

		[Fact]
		public void Transformation_EulerAnglesAddAndDuplicate()
		{
			Transformation t = new Transformation(0, 0, 90, 5, 0, 0);
			// A 90° turn about Z takes (1,0,0) to (0,1,0), and the x offset 5 gives (5,1,0).
			// ApplyInv turns to (0,−1,0) and still adds the offset.
			Near(new float[] { 5, 1, 0 }, Applied(t, 1, 0, 0));
			Near(new float[] { 5, -1, 0 }, Applied(t, 1, 0, 0, true));
			// The rotation alone turns the same way as Apply, its inverse the other way.
			float x = 1, y = 0, z = 0;
			t.ApplyRot(ref x, ref y, ref z);
			Near(new float[] { 0, 1, 0 }, new float[] { x, y, z });
			t.ApplyRotInv(ref x, ref y, ref z);
			// Each inverse turns back 90°: (0,1,0) goes to (1,0,0), then to (0,−1,0).
			t.ApplyRotInv(ref x, ref y, ref z);
			Near(new float[] { 0, -1, 0 }, new float[] { x, y, z });

			Transformation copy = t.Duplicate();
			copy.Add(new Transformation(0, 0, 90, 0, 1, 0));

			// The rotations add up to 180° and the offsets to (5,1,0). So (1,0,0) turns to
			// (−1,0,0) and ends at (4,1,0). The original t is unchanged by Add on its duplicate.
			Near(new float[] { 4, 1, 0 }, Applied(copy, 1, 0, 0));
			Near(new float[] { 5, 1, 0 }, Applied(t, 1, 0, 0));
		}
	}
}
