/*
 * Tests the TTSSimulatorTools exports of a tool profile, a blade and a rod. Each export writes XML
 * that the test reloads and queries by path. xUnit builds a fresh instance for each test, so every
 * test writes its own temporary file, and Dispose deletes that file afterwards. Lines and profiles
 * come from the ToolProfileTests helpers, which are imported statically.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using RalneVo.SelveZo;
using Xunit;
using static Simul3D.Tests.Library.ToolProfileTests;

namespace Simul3D.Tests.Library
{
	public class ExportTests : IDisposable
	{
		private readonly string file = Path.GetTempFileName();

		public void Dispose()
		{
			File.Delete(file);
		}

		private XmlDocument Written()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(file);
			return doc;
		}

		/// <summary>
		/// Returns the named attribute values in the order given. A missing attribute throws a
		/// NullReferenceException instead of failing an assertion.
		/// </summary>
		private static string[] Attributes(XmlNode node, params string[] names)
		{
			return names.Select(name => node.Attributes[name].Value).ToArray();
		}

		[Fact]
		public void WriteToTTSXml_WritesAClosedProfileAsRevolvedSteps()
		{
			ToolProfile profile = Profile(Line(5, 30, 5, 20), Line(5, 20, 3, 10));

			Assert.True(TTSSimulatorTools.WriteToTTSXml(file, profile));

			XmlDocument doc = Written();
			XmlNodeList vertices = doc.SelectNodes("/TTSSurface/Profile/Vertex");
			// The pairs are the exported x and y of each vertex, flattened. The line radii 5, 5
			// and 3 reappear as y.
			Assert.Equal(new[] { "0", "5", "10", "5", "10", "3" }, vertices.Cast<XmlNode>().SelectMany(v => Attributes(v, "x", "y")));
			XmlNode color = doc.SelectSingleNode("/TTSSurface/Appearance/ProfileColor");
			Assert.Equal(new[] { "1", "0" }, Attributes(color, "r", "g"));
			// The profile colour (255,0,128) is written as fractions of 255: red 1, green 0 and
			// blue 128/255, about 0.502. Blue is compared to six places.
			Assert.Equal(128 / 255.0, double.Parse(color.Attributes["b"].Value, CultureInfo.InvariantCulture), 6);
		}

		[Fact]
		public void WriteToTTSXml_WritesAnExtrusionAndItsRod()
		{
			ToolProfile profile = Profile(Line(0, 0, 10, 0), Line(10, 0, 10, 5));
			profile.Extrusion = true;
			profile.Height = 40;

			Assert.True(TTSSimulatorTools.WriteToTTSXml(file, profile));
			XmlNode line = Written().SelectSingleNode("/TTSSurface/ExtrusionFollowingLine");
			Assert.Equal("40", line.Attributes["x"].Value);
			// The line's x is the profile Height, 40. The vertices keep the drawn coordinates
			// (0,0), (10,0) and (10,5).
			Assert.Equal(new[] { "0", "0", "10", "0", "10", "5" }, line.SelectNodes("Vertex").Cast<XmlNode>().SelectMany(v => Attributes(v, "x", "y")));

			// The extents found by the export size the rod of the extrusion.
			Assert.True(TTSSimulatorTools.WriteCylinderToTTSCsx(file, "Steel", 100, 20, profile));
			// The drawn extents are 10 by 5, and the rod takes half of each, 5 and 2.5. Its Height
			// is the 20 passed in.
			XmlNode rod = Written().SelectSingleNode("/Simulation/InitialRod");
			Assert.Equal(new[] { "5", "2.5", "20", "Steel" }, Attributes(rod, "x", "y", "Height", "MaterialName"));
			Assert.Equal("0.0 5 2.5 20", rod.SelectSingleNode("InitialPosition").InnerText);
		}

		[Fact]
		public void WriteToTTSXml_WritesABlade()
		{
			Assert.True(TTSSimulatorTools.WriteToTTSXml(file, 50, 4, Color.FromArgb(0, 255, 0)));

			XmlDocument doc = Written();
			// The blade width 4 is written as r = 2, and the length 50 as x.
			Assert.Equal(new[] { "50", "2" }, Attributes(doc.SelectSingleNode("/TTSSurface/InitialRod"), "x", "r"));
			// Pure green, 255, is written as 1.
			Assert.Equal("1", doc.SelectSingleNode("/TTSSurface/Appearance/ProfileColor").Attributes["g"].Value);
		}

		[Fact]
		public void WriteCylinderToTTSCsx_WritesTheRod()
		{
			Assert.True(TTSSimulatorTools.WriteCylinderToTTSCsx(file, "Steel", 100, 20, null));

			XmlDocument doc = Written();
			XmlNode rod = doc.SelectSingleNode("/Simulation/InitialRod");
			// With no profile, r is half the diameter 20 and x is half the length 100. The rod is
			// centred at z = 50.
			Assert.Equal(new[] { "10", "50", "Steel" }, Attributes(rod, "r", "x", "MaterialName"));
			Assert.Equal("0.0 0.0 50", rod.SelectSingleNode("InitialPosition").InnerText);
			Assert.Null(rod.SelectSingleNode("Workpiece"));
		}

		[Fact]
		public void WriteCylinderToTTSCsx_StacksTheProfileHolesFromTheTop()
		{
			ToolProfile profile = Profile(Line(3, 0, 5, 6), Line(5, 6, 2, 10), Line(0, 10, 0, 14));

			Assert.True(TTSSimulatorTools.WriteCylinderToTTSCsx(file, "Steel", 100, 20, profile));

			XmlNodeList holes = Written().SelectNodes("/Simulation/InitialRod/Workpiece/InitialRod");
			// Holes are stacked from the last segment back; the one on the axis has no width and
			// makes no hole, but its length still moves the others down.
			Assert.Equal(2, holes.Count);
			// Each hole's r is the larger radius of its segment, and its x is half the segment's
			// height. Its z is the centre measured down from the top at 100. The axis line is 4
			// long and makes no hole. The next segment is 4 high, so 100 − 4 − 2 = 94. The first
			// segment is 6 high, so 100 − 4 − 4 − 3 = 89.
			Assert.Equal(new[] { "5", "2" }, Attributes(holes[0], "r", "x"));
			Assert.Equal("0.0 0.0 94", holes[0].SelectSingleNode("InitialPosition").InnerText);
			Assert.Equal(new[] { "5", "3" }, Attributes(holes[1], "r", "x"));
			Assert.Equal("0.0 0.0 89", holes[1].SelectSingleNode("InitialPosition").InnerText);
		}
	}
}
