// The README's example: reads the lines and arcs of a DXF drawing as a tool profile and writes it
// in the TTS XML format.
using System.Collections;
using System.Drawing;
using RalneVo.SelveZo;

public static class ReadAndExport
{
	public static int Main(string[] args)
	{
		ArrayList entities = new ArrayList();
		if (!new Dxf("").ReadDXF(args[0], entities))
			return 1;
		ToolProfile profile = new ToolProfile(0, Color.Silver);
		foreach (OGLEntity entity in entities)
			if (entity is OGLLine || entity is OGLArc)
				profile.Entities.Add(entity);
		profile.SortEntities();
		return TTSSimulatorTools.WriteToTTSXml(args[1], profile) ? 0 : 1;
	}
}
