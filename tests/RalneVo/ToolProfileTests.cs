/*
 * Checks ToolProfile, a list of drawing entities with a colour and extrusion sizes. It covers the
 * XML round trip, sorting by height, moving to the origin, trimming or extending to a tool length,
 * cloning and colour strings. Line builds a line in the z = 0 plane, and Profile wraps entities in
 * a profile coloured (255,0,128). ExportTests reuses both helpers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using RalneVo.SelveZo;
using Xunit;

namespace Simul3D.Tests.Library
{
	public class ToolProfileTests
	{
		internal static OGLLine Line(float x1, float y1, float x2, float y2)
		{
			return new OGLLine(x1, y1, 0, x2, y2, 0, Color.Red);
		}

		internal static ToolProfile Profile(params OGLEntity[] entities)
		{
			ToolProfile profile = new ToolProfile(0, Color.FromArgb(255, 0, 128));
			profile.Entities.AddRange(entities);
			return profile;
		}

		private static float[] Ends(object entity)
		{
			// Reads the x and y of both ends. The cast fails the test if the entity is not a line.
			OGLLine line = (OGLLine)entity;
			return new float[] { line.Vertex1[0], line.Vertex1[1], line.Vertex2[0], line.Vertex2[1] };
		}

		[Fact]
		public void WriteThenRead_KeepsLinesAndArcs()
		{
			ToolProfile profile = Profile(Line(5, 20.5f, 5, 10), new OGLArc(0, 10, 0, 5, 0, 90, new double[] { 0, 0, 1 }, Color.Red));
			StringWriter text = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text))
			{
				Assert.True(profile.Write(writer));
			}

			ToolProfile read = new ToolProfile(0, Color.Blue);
			using (XmlReader reader = XmlReader.Create(new StringReader(text.ToString())))
			{
				reader.ReadToFollowing("Profile");
				// The written Profile element carries id 1 and the colour as r;g;b.
				Assert.Equal("1", reader.GetAttribute("id"));
				Assert.Equal("255;0;128", reader.GetAttribute("Color"));
				Assert.True(read.Read(reader));
			}

			Assert.Equal(2, read.Entities.Count);
			Assert.Equal(new float[] { 5, 20.5f, 5, 10 }, Ends(read.Entities[0]));
			OGLArc arc = Assert.IsType<OGLArc>(read.Entities[1]);
			Assert.Equal(new float[] { 0, 10, 5, 0, 90 }, new float[] { arc.CenterX, arc.CenterY, arc.Radius, arc.StartAngle, arc.EndAngle });
			// Entities that are read back take the colour of the profile reading them, Blue, not
			// the colour that was written.
			Assert.Equal(Color.Blue, arc.Color);
		}

		[Fact]
		public void SortEntities_OrdersFromTopToBottom()
		{
			OGLLine low = Line(0, 0, 1, 1), high = Line(0, 5, 1, 4), middle = Line(0, 3, 1, 2);
			ToolProfile profile = Profile(low, high, middle);

			profile.SortEntities();

			// The tops are 5, 3 and 1, so the order is high, middle, low.
			Assert.Equal(new object[] { high, middle, low }, profile.Entities.ToArray());

			// Of two entities with the same top, the one that reaches less far down comes first.
			OGLLine shorter = Line(4, 30, 4, 25), longer = Line(5, 30, 5, 20);
			profile = Profile(shorter, longer);
			profile.SortEntities();
			Assert.Equal(new object[] { shorter, longer }, profile.Entities.ToArray());
		}

		[Fact]
		public void MoveToOrigin_ShiftsEveryEntityByTheLastEndPoint()
		{
			ToolProfile profile = Profile(Line(7, 30, 6, 25), new OGLArc(3, 3, 0, 1, 0, 90, new double[] { 0, 0, 1 }, Color.Red), Line(6, 25, 5, 20));

			profile.MoveToOrigin();

			// The last entity ends at (5,20), so every entity moves by (−5,−20). The first line
			// becomes (2,10)–(1,5), and the arc centre (3,3) becomes (−2,−17).
			Assert.Equal(new float[] { 2, 10, 1, 5 }, Ends(profile.Entities[0]));
			OGLArc arc = (OGLArc)profile.Entities[1];
			Assert.Equal(new float[] { -2, -17 }, new float[] { arc.CenterX, arc.CenterY });
			Assert.Equal(new float[] { 1, 5, 0, 0 }, Ends(profile.Entities[2]));
		}

		[Fact]
		public void AdjustRevolutionToolLength_CutsEntitiesAboveTheHeight()
		{
			ToolProfile profile = Profile(Line(5, 50, 5, 40), Line(5, 40, 4, 32), Line(4, 32, 4, 25), Line(4, 25, 0, 0));

			profile.AdjustRevolutionToolLength(30);

			Assert.Equal(2, profile.Entities.Count);
			// The two lines above 30 are dropped. The line from 32 down to 25 is cut to start at
			// 30.
			Assert.Equal(new float[] { 4, 30, 4, 25 }, Ends(profile.Entities[0]));
		}

		[Fact]
		public void AdjustRevolutionToolLength_PrependsALineUpToTheHeight()
		{
			ToolProfile profile = Profile(Line(4, 20, 4, 10), Line(4, 10, 0, 0));

			profile.AdjustRevolutionToolLength(30);

			Assert.Equal(3, profile.Entities.Count);
			// The profile's top at 20 is below 30, so a vertical line from (4,30) to (4,20) goes
			// in first.
			Assert.Equal(new float[] { 4, 30, 4, 20 }, Ends(profile.Entities[0]));

			// Within 0.01 of the height nothing changes.
			profile.AdjustRevolutionToolLength(30.005f);
			Assert.Equal(3, profile.Entities.Count);
		}

		[Fact]
		public void Clone_CopiesTheEntities()
		{
			ToolProfile profile = Profile(Line(4, 25, 1, 5));
			profile.Extrusion = true;
			profile.Height = 25;
			profile.Width = 8;
			profile.WidthY = 6;
			profile.StartX = 4;
			profile.StartY = 1;

			ToolProfile copy = profile.Clone();
			Assert.Equal(new object[] { true, 25d, 8d, 6d, 4d, 1d }, new object[] { copy.Extrusion, copy.Height, copy.Width, copy.WidthY, copy.StartX, copy.StartY });
			copy.MoveToOrigin();

			// The clone's last end is (1,5), so only the clone's line moves to (3,20)–(0,0). The
			// original keeps (4,25)–(1,5), which shows that the entities were copied, not shared.
			Assert.Equal(new float[] { 4, 25, 1, 5 }, Ends(profile.Entities[0]));
			Assert.Equal(new float[] { 3, 20, 0, 0 }, Ends(copy.Entities[0]));
			Assert.Equal(profile.ProfileColor, copy.ProfileColor);
		}

		[Fact]
		public void EndPointOrigin_TellsWhetherTheLastEntityEndsAtTheOrigin()
		{
			Assert.True(Profile(Line(4, 30, 4, 25), Line(4, 25, 0, 0)).EndPointOrigin());
			Assert.False(Profile(Line(4, 30, 4, 25), Line(4, 25, 1, 0)).EndPointOrigin());
		}

		[Fact]
		public void ColorStrings_ConvertBothWays()
		{
			Assert.Equal(Color.FromArgb(10, 20, 30), ToolProfile.StringToColor("10;20;30"));
			// Alpha is not written, so the 128 is lost. Text with fewer than three parts throws,
			// and this test expects IndexOutOfRangeException.
			Assert.Equal("1;2;3", ToolProfile.ColorToString(Color.FromArgb(128, 1, 2, 3)));
			Assert.Throws<IndexOutOfRangeException>(() => ToolProfile.StringToColor("1;2"));
		}
	}
}
