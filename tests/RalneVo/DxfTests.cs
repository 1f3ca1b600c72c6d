using System.Collections;
using System.Globalization;
using System.Drawing;
using System.IO;
using System.Threading;
using RalneVo.SelveZo;
using Simul3D.Tests.Windows;
using Xunit;

namespace Simul3D.Tests.Library
{
	public class DxfTests
	{
		private const string Entities =
			"  0\nSECTION\n  2\nHEADER\n  0\nENDSEC\n  0\nSECTION\n  2\nENTITIES\n" +
			"  0\nPOINT\n  8\n0\n 62\n1\n 10\n1.5\n 20\n2\n 30\n3\n" +
			"  0\nLINE\n  8\n0\n 10\n0\n 20\n0\n 30\n0\n 11\n4\n 21\n5\n 31\n6\n" +
			"  0\nARC\n 62\n3\n 10\n1\n 20\n1\n 30\n0\n 40\n10\n 50\n0\n 51\n90\n" +
			"  0\nCIRCLE\n 62\n5\n 10\n0\n 20\n0\n 30\n0\n 40\n2\n" +
			"  0\nPOLYLINE\n 62\n13\n 66\n1\n  0\nVERTEX\n 10\n0\n 20\n0\n 30\n0\n  0\nVERTEX\n 10\n3\n 20\n0\n 30\n0\n  0\nVERTEX\n 10\n3\n 20\n4\n 30\n0\n  0\nSEQEND\n" +
			"  0\n3DFACE\n 10\n0\n 20\n0\n 30\n0\n 11\n1\n 21\n0\n 31\n0\n 12\n0\n 22\n1\n 32\n0\n 13\n0\n 23\n1\n 33\n0\n" +
			"  0\n3DFACE\n 62\n256\n 10\n0\n 20\n0\n 30\n0\n 11\n2\n 21\n0\n 31\n0\n 12\n2\n 22\n2\n 32\n0\n 13\n0\n 23\n2\n 33\n0\n" +
			"  0\nENDSEC\n  0\nEOF\n";

		[Fact]
		public void ReadDXF_TurnsEachEntityIntoItsDrawingObject()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, Entities);
			ArrayList objects = new ArrayList { "left over" };
			Dxf dxf = new Dxf("");
			try
			{
				// A DXF file writes a decimal point whatever the culture, here one with a decimal
				// comma; a file it can't read shows a message box.
				Assert.Empty(Ui.Messages(() =>
				{
					Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
					Assert.True(dxf.ReadDXF(file, objects));
				}));
			}
			finally
			{
				File.Delete(file);
			}

			Assert.Equal(7, objects.Count);
			OGLPoint point = Assert.IsType<OGLPoint>(objects[0]);
			Assert.Equal(new float[] { 1.5f, 2, 3 }, point.Vertex1);
			Assert.Equal(Color.FromArgb(255, 0, 0), point.Color);
			OGLLine line = Assert.IsType<OGLLine>(objects[1]);
			Assert.Equal(new float[] { 4, 5, 6 }, line.Vertex2);
			// Without code 62 an entity takes colour 7, white.
			Assert.Equal(Color.FromArgb(255, 255, 255), line.Color);
			OGLArc arc = Assert.IsType<OGLArc>(objects[2]);
			Assert.Equal(new float[] { 10, 0, 90 }, new float[] { arc.Radius, arc.StartAngle, arc.EndAngle });
			Assert.Equal(dxf.GetStandardColor(3), arc.Color);
			Assert.Equal(2f, Assert.IsType<OGLCircle>(objects[3]).Radius);
			OGLPolyline polyline = Assert.IsType<OGLPolyline>(objects[4]);
			Assert.Equal(3, polyline.nVertices);
			Assert.Equal(7f, polyline.Length);
			Assert.Equal(dxf.GetStandardColor(13), polyline.Color);
			// A face whose fourth corner repeats the third is a triangle.
			Assert.Equal(0.5f, Assert.IsType<OGLTriangle>(objects[5]).Area);
			OGLQuad quad = Assert.IsType<OGLQuad>(objects[6]);
			Assert.Equal(4f, quad.Area);
			// Colour 256, by layer, takes the default colour 7 too.
			Assert.Equal(Color.FromArgb(255, 255, 255), quad.Color);
		}

		[Fact]
		public void ReadDXF_MissingFileGivesFalseAndKeepsTheList()
		{
			ArrayList objects = new ArrayList { "kept" };

			Assert.False(new Dxf("").ReadDXF(Path.Combine(Path.GetTempPath(), "no-such-drawing.dxf"), objects));
			Assert.Equal(new object[] { "kept" }, objects.ToArray());
		}

		[Fact]
		public void Palette_OddShadesDarkenThePaleTint()
		{
			Dxf dxf = new Dxf("");

			// 11 is the pale red (255,127,127); its shades 13, 15, 17, 19 scale it by 0.8 ... 0.3,
			// while the even shades scale the full red at 10.
			Assert.Equal(Color.FromArgb(204, 101, 101), dxf.GetStandardColor(13));
			Assert.Equal(Color.FromArgb(76, 38, 38), dxf.GetStandardColor(19));
			Assert.Equal(Color.FromArgb(204, 0, 0), dxf.GetStandardColor(12));
			Assert.Equal(Color.FromArgb(204, 101, 127), dxf.GetStandardColor(243));
		}
	}
}
