/*
 * Runs the readme example end to end: ReadAndExport.Main reads a drawing and writes a TTSSurface
 * XML whose profile holds two vertices and then an arc.
 */
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;

namespace Simul3D.Tests.Library
{
	public class ExampleTests
	{
		[Fact]
		public void ReadmeExample_ExportsTheDrawingAsAToolProfile()
		{
			string output = Path.GetTempFileName();
			try
			{
				// The relative path profile.dxf resolves against the working directory, and the
				// test expects the example to return 0.
				Assert.Equal(0, ReadAndExport.Main(new[] { "profile.dxf", output }));

				XmlDocument doc = new XmlDocument();
				doc.Load(output);
				XmlNode profile = doc.SelectSingleNode("/TTSSurface/Profile");
				Assert.Equal(new[] { "Vertex", "Vertex", "Arc" }, profile.ChildNodes.Cast<XmlNode>().Select(node => node.Name));
				Assert.Equal("34", profile.ChildNodes[1].Attributes["x"].Value);
				Assert.Equal("6", profile.ChildNodes[2].Attributes["r"].Value);
			}
			finally
			{
				File.Delete(output);
			}
		}
	}
}
