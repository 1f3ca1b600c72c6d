/*
 * Writes tool and workpiece geometry to XML files for a simulator. TTSSurface documents describe a
 * tool as a 2D profile or an extrusion, followed by a fixed appearance block. Simulation documents
 * describe the starting rod of material. Profiles come from a ToolProfile whose Entities list is
 * walked in order; OGLLine and OGLArc are recognised by type name and other entities write
 * nothing. The extrusion path of WriteToTTSXml stores the profile's bounding width, depth and
 * start point back on the ToolProfile, and the extrusion branch of WriteCylinderToTTSCsx reads
 * them, so for an extruded profile the surface XML has to be written first. Each writer builds a
 * fresh XmlDocument, saves it to the given path and returns true, with errors from Save reaching
 * the caller as exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using RalneVo.PrinefenMath;
using System.Runtime.InteropServices;

namespace RalneVo.SelveZo {
	public static class TTSSimulatorTools {
		/// <summary>
		/// Chooses the writer from toolProfile.Extrusion; only the extrusion writer also updates
		/// Width, WidthY, StartX and StartY on the profile.
		/// </summary>
		public static bool WriteToTTSXml(string fileName, ToolProfile toolProfile) {
			if (toolProfile.Extrusion) {
				return WriteExtrusionToTTSXml(fileName, toolProfile);
			} else {
				return WriteClosedProfileToTTSXml(fileName, toolProfile);
			}
		}
		/// <summary>
		/// Writes the profile as a chain of points. Each point's x is one entity's span along
		/// vertex index 1, and its y is the entity's far-end value at index 0, after a leading
		/// point at x 0. The output assumes lines and arcs are listed end to end in profile order.
		/// </summary>
		private static bool WriteClosedProfileToTTSXml(string fileName, ToolProfile toolProfile) {
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));

			XmlElement xmlTTSSurfaceRoot = xmlDoc.CreateElement("TTSSurface");
			xmlDoc.AppendChild(xmlTTSSurfaceRoot);

			XmlElement xmlProfile = xmlDoc.CreateElement("Profile");

			// y carries the last written end value from one entity to the next, so each line can
			// tell which of its endpoints it starts from.
			bool firstEntity = true;
			float x = 0;
			float y = 0;
			float r = 0;
			foreach (OGLEntity entity in toolProfile.Entities) {
				if (entity.GetType().Name == "OGLLine") {
					OGLLine line = (OGLLine) entity;
					// Only the first entity adds the leading point, with y from the line's Vertex1
					// index 0, so the profile is taken to start at Vertex1.
					if (firstEntity) {
						XmlElement vertexStart = xmlDoc.CreateElement("Vertex");
						x = 0;
						y = line.Vertex1[0];
						vertexStart.SetAttribute("x", x.ToString(AppSettings.Culture));
						vertexStart.SetAttribute("y", y.ToString(AppSettings.Culture));
						xmlProfile.AppendChild(vertexStart);
					}

					XmlElement vertex = xmlDoc.CreateElement("Vertex");
					// x is the absolute span along index 1, so the direction in which the line was
					// stored does not change it.
					x = Math.Abs(line.Vertex1[1]-line.Vertex2[1]);
					// Takes the endpoint that does not match the previous y within 0.0001.
					// Example: previous y 5 with Vertex1 (5, 0) and Vertex2 (8, 10) gives x 10, y
					// 8. The same line stored as Vertex1 (8, 10) and Vertex2 (5, 0) also gives x
					// 10, y 8.
					y = Math.Abs(y-line.Vertex1[0])<0.0001 ? line.Vertex2[0] : line.Vertex1[0];
					vertex.SetAttribute("x", x.ToString(AppSettings.Culture));
					vertex.SetAttribute("y", y.ToString(AppSettings.Culture));
					xmlProfile.AppendChild(vertex);
				} else if (entity.GetType().Name == "OGLArc") {
					OGLArc arc = (OGLArc) entity;
					// Rebuilds the arc's Vertices at the shared chordal error before its first and
					// last rows are read.
					arc.UpdateRefinement(SegmentCounter.ChordalError);
					if (firstEntity) {
						XmlElement vertexStart = xmlDoc.CreateElement("Vertex");
						x = 0;
						y = arc.Vertices[0, 0];
						vertexStart.SetAttribute("x", x.ToString(AppSettings.Culture));
						vertexStart.SetAttribute("y", y.ToString(AppSettings.Culture));
						xmlProfile.AppendChild(vertexStart);
					}
					XmlElement vertexArc = xmlDoc.CreateElement("Arc");
					// Like a line, an arc is written as its span along index 1 and its end value
					// at index 0, taken from the first and last refined vertices; y then carries
					// that end value to the next entity.
					x = Math.Abs(arc.Vertices[arc.Vertices.GetLength(0)-1, 1] - arc.Vertices[0, 1]);
					y = arc.Vertices[arc.Vertices.GetLength(0)-1, 0];
					r = arc.Radius;
					// The radius sign records direction along index 1. Example: radius 3 with the
					// first row's index 1 at 10 and the last row's at 4 gives r -3.
					if (arc.Vertices[arc.Vertices.GetLength(0)-1, 1] < arc.Vertices[0, 1]) {
						r = -r;
					}
					vertexArc.SetAttribute("x", x.ToString(AppSettings.Culture));
					vertexArc.SetAttribute("y", y.ToString(AppSettings.Culture));
					vertexArc.SetAttribute("r", r.ToString(AppSettings.Culture));
					xmlProfile.AppendChild(vertexArc);
				}
				// Cleared after any entity, including ones that are neither lines nor arcs, so
				// only the very first entity can add a leading point.
				firstEntity = false;
			}
			xmlTTSSurfaceRoot.AppendChild(xmlProfile);

			// The appearance block is the same fixed set in every TTSSurface writer here; only the
			// profile colour varies.
			XmlElement xmlAppearance = xmlDoc.CreateElement("Appearance");
			xmlTTSSurfaceRoot.AppendChild(xmlAppearance);

			XmlElement xmlSpindle = xmlDoc.CreateElement("Spindle");
			xmlSpindle.SetAttribute("Count", "0");
			xmlAppearance.AppendChild(xmlSpindle);

			XmlElement xmlProfileColor = xmlDoc.CreateElement("ProfileColor");
			// Colour bytes are written as fractions of 255, so R 255 becomes 1 and R 51 becomes
			// 0.2.
			xmlProfileColor.SetAttribute("r", (toolProfile.ProfileColor.R/255f).ToString(AppSettings.Culture));
			xmlProfileColor.SetAttribute("g", (toolProfile.ProfileColor.G/255f).ToString(AppSettings.Culture));
			xmlProfileColor.SetAttribute("b", (toolProfile.ProfileColor.B/255f).ToString(AppSettings.Culture));
			xmlAppearance.AppendChild(xmlProfileColor);

			XmlElement xmlProfileEmissive = xmlDoc.CreateElement("ProfileEmissive");
			xmlProfileEmissive.SetAttribute("r", "0");
			xmlProfileEmissive.SetAttribute("g", "0");
			xmlProfileEmissive.SetAttribute("b", "0");
			xmlAppearance.AppendChild(xmlProfileEmissive);

			XmlElement xmlFacetStyle = xmlDoc.CreateElement("FacetStyle");
			xmlFacetStyle.SetAttribute("Type", "@Smooth");
			xmlAppearance.AppendChild(xmlFacetStyle);

			XmlElement xmlVisible = xmlDoc.CreateElement("Visible");
			xmlVisible.SetAttribute("r", "1");
			xmlVisible.SetAttribute("g", "1");
			xmlVisible.SetAttribute("b", "1");
			xmlAppearance.AppendChild(xmlVisible);

			XmlElement xmlCollideColor = xmlDoc.CreateElement("CollideColor");
			xmlCollideColor.SetAttribute("Type", "0");
			xmlAppearance.AppendChild(xmlCollideColor);

			xmlDoc.Save(fileName);
			return true;
		}

		/// <summary>
		/// Writes the profile in absolute coordinates, index 0 as x and index 1 as y. They go under
		/// an ExtrusionFollowingLine element whose own x attribute holds the profile Height.
		/// </summary>
		private static bool WriteExtrusionToTTSXml(string fileName, ToolProfile toolProfile) {
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));

			XmlElement xmlTTSSurfaceRoot = xmlDoc.CreateElement("TTSSurface");
			xmlDoc.AppendChild(xmlTTSSurfaceRoot);

			XmlElement xmlExtrusionFollowingLine = xmlDoc.CreateElement("ExtrusionFollowingLine");
			xmlExtrusionFollowingLine.SetAttribute("x", toolProfile.Height.ToString(AppSettings.Culture));

			float maxX;
			float maxY;
			float minX;
			float minY;
			float startX;
			float startY;
			// The bounding box and start point are kept on the ToolProfile for
			// WriteExtrusionCylinderToTTSCsx. Example: extremes x 10 to 50 and y -5 to 15 give
			// Width 40 and WidthY 20.
			GetExtents(toolProfile.Entities, out maxX, out maxY, out minX, out minY, out startX, out startY);
			toolProfile.Width = maxX-minX;
			toolProfile.WidthY = maxY-minY;
			toolProfile.StartX = startX;
			toolProfile.StartY = startY;

			bool firstEntity = true;
			float r = 0;
			foreach (OGLEntity entity in toolProfile.Entities) {
				if (entity.GetType().Name == "OGLLine") {
					OGLLine line = (OGLLine) entity;
					// After the first entity's start point, each line adds only Vertex2, so
					// consecutive entities are expected to share endpoints.
					if (firstEntity) {
						XmlElement vertexStart = xmlDoc.CreateElement("Vertex");
						vertexStart.SetAttribute("y", line.Vertex1[1].ToString(AppSettings.Culture));
						vertexStart.SetAttribute("x", line.Vertex1[0].ToString(AppSettings.Culture));
						xmlExtrusionFollowingLine.AppendChild(vertexStart);
					}

					XmlElement vertex = xmlDoc.CreateElement("Vertex");
					vertex.SetAttribute("y", line.Vertex2[1].ToString(AppSettings.Culture));
					vertex.SetAttribute("x", line.Vertex2[0].ToString(AppSettings.Culture));
					xmlExtrusionFollowingLine.AppendChild(vertex);
				} else if (entity.GetType().Name == "OGLArc") {
					OGLArc arc = (OGLArc) entity;
					arc.UpdateRefinement(SegmentCounter.ChordalError);
					if (firstEntity) {
						XmlElement vertexStart = xmlDoc.CreateElement("Vertex");
						vertexStart.SetAttribute("y", arc.Vertices[0, 1].ToString(AppSettings.Culture));
						vertexStart.SetAttribute("x", arc.Vertices[0, 0].ToString(AppSettings.Culture));
						xmlExtrusionFollowingLine.AppendChild(vertexStart);
					}
					XmlElement vertexArc = xmlDoc.CreateElement("Arc");
					r = arc.Radius;
					// Same sign rule as the closed profile: r is negated when the last refined
					// vertex's index 1 is below the first's.
					if (arc.Vertices[arc.Vertices.GetLength(0)-1, 1] < arc.Vertices[0, 1]) {
						r = -r;
					}
					vertexArc.SetAttribute("y", arc.Vertices[arc.Vertices.GetLength(0)-1, 1].ToString(AppSettings.Culture));
					vertexArc.SetAttribute("x", arc.Vertices[arc.Vertices.GetLength(0)-1, 0].ToString(AppSettings.Culture));
					vertexArc.SetAttribute("r", r.ToString(AppSettings.Culture));
					xmlExtrusionFollowingLine.AppendChild(vertexArc);
				}
				firstEntity = false;
			}
			xmlTTSSurfaceRoot.AppendChild(xmlExtrusionFollowingLine);

			XmlElement xmlAppearance = xmlDoc.CreateElement("Appearance");
			xmlTTSSurfaceRoot.AppendChild(xmlAppearance);

			XmlElement xmlSpindle = xmlDoc.CreateElement("Spindle");
			xmlSpindle.SetAttribute("Count", "0");
			xmlAppearance.AppendChild(xmlSpindle);

			XmlElement xmlProfileColor = xmlDoc.CreateElement("ProfileColor");
			xmlProfileColor.SetAttribute("r", (toolProfile.ProfileColor.R/255f).ToString(AppSettings.Culture));
			xmlProfileColor.SetAttribute("g", (toolProfile.ProfileColor.G/255f).ToString(AppSettings.Culture));
			xmlProfileColor.SetAttribute("b", (toolProfile.ProfileColor.B/255f).ToString(AppSettings.Culture));
			xmlAppearance.AppendChild(xmlProfileColor);

			XmlElement xmlProfileEmissive = xmlDoc.CreateElement("ProfileEmissive");
			xmlProfileEmissive.SetAttribute("r", "0");
			xmlProfileEmissive.SetAttribute("g", "0");
			xmlProfileEmissive.SetAttribute("b", "0");
			xmlAppearance.AppendChild(xmlProfileEmissive);

			XmlElement xmlFacetStyle = xmlDoc.CreateElement("FacetStyle");
			xmlFacetStyle.SetAttribute("Type", "@Smooth");
			xmlAppearance.AppendChild(xmlFacetStyle);

			XmlElement xmlVisible = xmlDoc.CreateElement("Visible");
			xmlVisible.SetAttribute("r", "1");
			xmlVisible.SetAttribute("g", "1");
			xmlVisible.SetAttribute("b", "1");
			xmlAppearance.AppendChild(xmlVisible);

			XmlElement xmlCollideColor = xmlDoc.CreateElement("CollideColor");
			xmlCollideColor.SetAttribute("Type", "0");
			xmlAppearance.AppendChild(xmlCollideColor);

			xmlDoc.Save(fileName);
			return true;
		}

		/// <summary>
		/// Finds the minimum and maximum of index 0 (x) and index 1 (y) over all line endpoints and
		/// refined arc vertices, plus the first entity's start point. The seeds are float.MinValue
		/// and float.MaxValue, so with no lines or arcs they come back unchanged and the caller's
		/// widths overflow to negative infinity.
		/// </summary>
		private static void GetExtents(ArrayList entities, out float maxX, out float maxY, out float minX, out float minY, out float startX, out float startY) {
			bool firstEntity = true;
			maxX = maxY = float.MinValue;
			minX = minY = float.MaxValue;
			startX = startY = 0;
			float newY = 0;
			float newX = 0;
			foreach (OGLEntity entity in entities) {
				if (entity.GetType().Name == "OGLLine") {
					OGLLine line = (OGLLine) entity;
					if (firstEntity) {
						startX = line.Vertex1[0];
						startY = line.Vertex1[1];
					}
					if (line.Vertex1[1] > maxY) {
						maxY = line.Vertex1[1];
					}
					if (line.Vertex1[0] > maxX) {
						maxX = line.Vertex1[0];
					}
					if (line.Vertex1[1] < minY) {
						minY = line.Vertex1[1];
					}
					if (line.Vertex1[0] < minX) {
						minX = line.Vertex1[0];
					}
					if (line.Vertex2[1] > maxY) {
						maxY = line.Vertex2[1];
					}
					if (line.Vertex2[0] > maxX) {
						maxX = line.Vertex2[0];
					}
					if (line.Vertex2[1] < minY) {
						minY = line.Vertex2[1];
					}
					if (line.Vertex2[0] < minX) {
						minX = line.Vertex2[0];
					}
				} else if (entity.GetType().Name == "OGLArc") {
					OGLArc arc = (OGLArc) entity;
					arc.UpdateRefinement(SegmentCounter.ChordalError);
					if (firstEntity) {
						startX = arc.Vertices[0, 0];
						startY = arc.Vertices[0, 1];
					}
					for (int i=0; i<arc.Vertices.GetLength(0); i++) {
						if (arc.Vertices[i, 1] > maxY) {
							maxY = arc.Vertices[i, 1];
						}
						if (arc.Vertices[i, 0] > maxX) {
							maxX = arc.Vertices[i, 0];
						}
						if (arc.Vertices[i, 1] < minY) {
							minY = arc.Vertices[i, 1];
						}
						if (arc.Vertices[i, 0] < minX) {
							minX = arc.Vertices[i, 0];
						}
					}
					// Besides the refined vertices, the arc's start and end points are recomputed
					// from centre, radius and angles in degrees. Example: centre (0, 0), radius 2
					// and StartAngle 90 give about (0, 2).
					newY = arc.CenterY + (arc.Radius * (float) Math.Sin(Angle.DegreesToRadian(arc.StartAngle)));
					if (newY>maxY) {
						maxY = newY;
					}
					if (newY<minY) {
						minY = newY;
					}
					newX = arc.CenterX + (arc.Radius * (float) Math.Cos(Angle.DegreesToRadian(arc.StartAngle)));
					if (newX>maxX) {
						maxX = newX;
					}
					if (newX<minX) {
						minX = newX;
					}
					newY = arc.CenterY + (arc.Radius * (float) Math.Sin(Angle.DegreesToRadian(arc.EndAngle)));
					if (newY>maxY) {
						maxY = newY;
					}
					if (newY<minY) {
						minY = newY;
					}
					newX = arc.CenterX + (arc.Radius * (float) Math.Cos(Angle.DegreesToRadian(arc.EndAngle)));
					if (newX>maxX) {
						maxX = newX;
					}
					if (newX<minX) {
						minX = newX;
					}
				}
				firstEntity = false;
			}
		}

		/// <summary>
		/// Uses the extrusion rod when the profile exists and is extruded, otherwise a cylinder; a
		/// null profile is allowed. cylinderHeight and cylinderDiameter play no part in the
		/// extrusion branch.
		/// </summary>
		[ComVisible(false)]
		public static bool WriteCylinderToTTSCsx(string csxFile, string materialName, double cylinderHeight, double cylinderDiameter, ToolProfile toolProfile) {
			if (toolProfile!=null && toolProfile.Extrusion) {
				return WriteExtrusionCylinderToTTSCsx(csxFile, materialName, toolProfile);
			} else {
				return WriteCylinderCylinderToTTSCsx(csxFile, materialName, cylinderHeight, cylinderDiameter, toolProfile);
			}
		}

		/// <summary>
		/// Reads the Width, WidthY, StartX and StartY that WriteExtrusionToTTSXml stored, so that
		/// call must come first for them to match the current entities. Sizes are written as halves
		/// of the full extents.
		/// </summary>
		private static bool WriteExtrusionCylinderToTTSCsx(string csxFile, string materialName, ToolProfile toolProfile) {
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));

			XmlElement xmlSimRoot = xmlDoc.CreateElement("Simulation");
			xmlDoc.AppendChild(xmlSimRoot);

			XmlElement xmlSimRootChild = xmlDoc.CreateElement("InitialRod");
			xmlSimRootChild.SetAttribute("x", (toolProfile.Width/2d).ToString(AppSettings.Culture));
			xmlSimRootChild.SetAttribute("y", (toolProfile.WidthY/2d).ToString(AppSettings.Culture));
			xmlSimRootChild.SetAttribute("Height", (toolProfile.Height/2d).ToString(AppSettings.Culture));
			xmlSimRootChild.SetAttribute("MaterialName", materialName);
			xmlSimRoot.AppendChild(xmlSimRootChild);

			XmlElement xmlInitialPosition = xmlDoc.CreateElement("InitialPosition");
			// The position text is four space-separated numbers: 0.0, StartX plus half Width,
			// StartY plus half WidthY, and half Height. Example: StartX 10, Width 40, StartY 0,
			// WidthY 20 and Height 30 give "0.0 30 10 15".
			xmlInitialPosition.InnerText = "0.0 " + ((toolProfile.StartX+toolProfile.Width/2d).ToString(AppSettings.Culture)) + " " + ((toolProfile.StartY+toolProfile.WidthY/2d).ToString(AppSettings.Culture)) + " " + ((toolProfile.Height/2d).ToString(AppSettings.Culture));
			xmlSimRootChild.AppendChild(xmlInitialPosition);

			xmlDoc.Save(csxFile);
			return true;
		}

		/// <summary>
		/// Writes a rod of radius diameter/2 and half-length height/2, centred at height/2 on the
		/// third coordinate. Example: diameter 50 and height 100 give r 25, x 50 and position "0.0
		/// 0.0 50".
		/// </summary>
		private static bool WriteCylinderCylinderToTTSCsx(string csxFile, string materialName, double cylinderHeight, double cylinderDiameter, ToolProfile toolProfile) {
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));

			XmlElement xmlSimRoot = xmlDoc.CreateElement("Simulation");
			xmlDoc.AppendChild(xmlSimRoot);

			XmlElement xmlSimRootChild = xmlDoc.CreateElement("InitialRod");
			xmlSimRootChild.SetAttribute("r", (cylinderDiameter/2d).ToString(AppSettings.Culture));
			xmlSimRootChild.SetAttribute("x", (cylinderHeight/2d).ToString(AppSettings.Culture));
			xmlSimRootChild.SetAttribute("MaterialName", materialName);
			xmlSimRoot.AppendChild(xmlSimRootChild);

			XmlElement xmlInitialPosition = xmlDoc.CreateElement("InitialPosition");
			xmlInitialPosition.InnerText = "0.0 0.0 " + ((cylinderHeight/2d).ToString(AppSettings.Culture));
			xmlSimRootChild.AppendChild(xmlInitialPosition);

			// A non-empty profile adds a Workpiece element inside the rod, holding one smaller rod
			// per profile segment.
			if (toolProfile!=null && !toolProfile.IsEmpty()) {
				XmlElement xmlAdditionalHolesChild = xmlDoc.CreateElement("Workpiece");
				xmlSimRootChild.AppendChild(xmlAdditionalHolesChild);
				WriteToolProfileToTTSCsxWorkpiece(toolProfile, xmlDoc, xmlAdditionalHolesChild, cylinderHeight, materialName, true);
			}

			xmlDoc.Save(csxFile);
			return true;
		}

		/// <summary>
		/// Turns each line, and each pair of neighbouring refined vertices of an arc, into a size
		/// pair. The width is twice the larger index-0 value of the two points, and the height is
		/// their absolute difference in index 1. Arc vertices are read as they stand, without
		/// UpdateRefinement.
		/// </summary>
		private static void WriteToolProfileToTTSCsxWorkpiece(ToolProfile toolProfile, XmlDocument xmlDoc, XmlElement xmlParentNode, double cylinderHeight, string materialName, bool regViews) {
			float x0 = 0;
			float y0 = 0;
			float x1 = 0;
			double w;
			double h;
			double yOffset = 0;
			int holeCounter = -1;
			List<List<double>> sizes = new List<List<double>>();
			foreach (OGLEntity entity in toolProfile.Entities) {
				if (entity.GetType().Name == "OGLLine") {
					OGLLine line = (OGLLine) entity;
					x0 = line.Vertex1[0];
					y0 = line.Vertex1[1];
					x1 = line.Vertex2[0];
					float y1 = line.Vertex2[1];
					w = (x0>=x1) ? x0*2 : x1*2;
					h = Math.Abs(y1-y0);
					sizes.Add(new List<double>());
					// holeCounter always equals sizes.Count-1, the index of the entry just added.
					holeCounter++;
					sizes[holeCounter].Add(w);
					sizes[holeCounter].Add(h);
				} else if (entity.GetType().Name == "OGLArc") {
					OGLArc arc = (OGLArc) entity;
					// Using GetUpperBound(0)-1 as the last i pairs row i with row i+1, so an arc
					// with n rows gives n-1 sizes.
					for (int i=0; i<=(arc.Vertices.GetUpperBound(0)-1); i++) {
						x0 = arc.Vertices[i, 0];
						y0 = arc.Vertices[i, 1];
						x1 = arc.Vertices[(i+1), 0];
						float y1 = arc.Vertices[(i+1), 1];
						w = (x0>=x1) ? x0*2 : x1*2;
						h = Math.Abs(y1-y0);
						sizes.Add(new List<double>());
						holeCounter++;
						sizes[holeCounter].Add(w);
						sizes[holeCounter].Add(h);
					}
				}
			}
			if (regViews) {
				// Sizes are emitted last to first, stacking segments down from the top of the
				// cylinder. yOffset grows by every height, even for pairs skipped for a zero width
				// or height. Example: with cylinderHeight 100, a last size of w 30, h 20 gives r
				// 15 and x 10 at z 90; a previous size with h 10 then sits at z 75.
				for (int i=sizes.Count-1; i>=0; i--) {
					if (sizes[i][0] > 0 && sizes[i][1] > 0) {
						XmlElement xmlHole = xmlDoc.CreateElement("InitialRod");
						xmlHole.SetAttribute("r", (sizes[i][0]/2).ToString(AppSettings.Culture));
						xmlHole.SetAttribute("x", (sizes[i][1]/2).ToString(AppSettings.Culture));
						xmlHole.SetAttribute("MaterialName", materialName);
						xmlParentNode.AppendChild(xmlHole);
						XmlElement xmlCenter = xmlDoc.CreateElement("InitialPosition");
						xmlCenter.InnerText = "0.0 0.0 " + ((cylinderHeight-yOffset-sizes[i][1]/2).ToString(AppSettings.Culture));
						xmlHole.AppendChild(xmlCenter);
					}
					yOffset += sizes[i][1];
				}
			} else {
				// With regViews false, x and y are both half the width and Height is half the
				// segment height, positioned by the same stacking rule.
				for (int i=sizes.Count-1; i>=0; i--) {
					if (sizes[i][0] > 0 && sizes[i][1] > 0) {
						XmlElement xmlHole = xmlDoc.CreateElement("InitialRod");
						xmlHole.SetAttribute("x", (sizes[i][0]/2).ToString(AppSettings.Culture));
						xmlHole.SetAttribute("y", (sizes[i][0]/2).ToString(AppSettings.Culture));
						xmlHole.SetAttribute("Height", (sizes[i][1]/2).ToString(AppSettings.Culture));
						xmlHole.SetAttribute("MaterialName", materialName);
						xmlParentNode.AppendChild(xmlHole);
						XmlElement xmlCenter = xmlDoc.CreateElement("InitialPosition");
						xmlCenter.InnerText = "0.0 0.0 " + ((cylinderHeight-yOffset-sizes[i][1]/2).ToString(AppSettings.Culture));
						xmlHole.AppendChild(xmlCenter);
					}
					yOffset += sizes[i][1];
				}
			}
		}
		/// <summary>
		/// Writes a surface file for a single rod. x holds radius unhalved while r holds half of
		/// sideLength, so sideLength 12 gives r 6. The appearance block matches the profile
		/// writers, with bladeColor as the colour.
		/// </summary>
		public static bool WriteToTTSXml(string fileName, double radius, double sideLength, Color bladeColor) {
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));

			XmlElement xmlTTSSurfaceRoot = xmlDoc.CreateElement("TTSSurface");
			xmlDoc.AppendChild(xmlTTSSurfaceRoot);

			XmlElement xmlParallelepiped = xmlDoc.CreateElement("InitialRod");
			xmlParallelepiped.SetAttribute("x", radius.ToString(AppSettings.Culture));
			xmlParallelepiped.SetAttribute("r", (sideLength/2d).ToString(AppSettings.Culture));
			xmlTTSSurfaceRoot.AppendChild(xmlParallelepiped);

			XmlElement xmlAppearance = xmlDoc.CreateElement("Appearance");
			xmlTTSSurfaceRoot.AppendChild(xmlAppearance);

			XmlElement xmlSpindle = xmlDoc.CreateElement("Spindle");
			xmlSpindle.SetAttribute("Count", "0");
			xmlAppearance.AppendChild(xmlSpindle);

			XmlElement xmlProfileColor = xmlDoc.CreateElement("ProfileColor");
			xmlProfileColor.SetAttribute("r", (bladeColor.R/255f).ToString(AppSettings.Culture));
			xmlProfileColor.SetAttribute("g", (bladeColor.G/255f).ToString(AppSettings.Culture));
			xmlProfileColor.SetAttribute("b", (bladeColor.B/255f).ToString(AppSettings.Culture));
			xmlAppearance.AppendChild(xmlProfileColor);

			XmlElement xmlProfileEmissive = xmlDoc.CreateElement("ProfileEmissive");
			xmlProfileEmissive.SetAttribute("r", "0");
			xmlProfileEmissive.SetAttribute("g", "0");
			xmlProfileEmissive.SetAttribute("b", "0");
			xmlAppearance.AppendChild(xmlProfileEmissive);

			XmlElement xmlFacetStyle = xmlDoc.CreateElement("FacetStyle");
			xmlFacetStyle.SetAttribute("Type", "@Smooth");
			xmlAppearance.AppendChild(xmlFacetStyle);

			XmlElement xmlVisible = xmlDoc.CreateElement("Visible");
			xmlVisible.SetAttribute("r", "1");
			xmlVisible.SetAttribute("g", "1");
			xmlVisible.SetAttribute("b", "1");
			xmlAppearance.AppendChild(xmlVisible);

			XmlElement xmlCollideColor = xmlDoc.CreateElement("CollideColor");
			xmlCollideColor.SetAttribute("Type", "0");
			xmlAppearance.AppendChild(xmlCollideColor);

			xmlDoc.Save(fileName);
			return true;
		}

		/// <summary>
		/// Writes the same rod and position as the cylinder branch of the five-argument overload,
		/// but with no Workpiece element because no profile is given.
		/// </summary>
		public static bool WriteCylinderToTTSCsx(string csxFile, string materialName, double cylinderHeight, double cylinderDiameter) {
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));

			XmlElement xmlSimulationRoot = xmlDoc.CreateElement("Simulation");
			xmlDoc.AppendChild(xmlSimulationRoot);

			XmlElement xmlInitialRod = xmlDoc.CreateElement("InitialRod");
			xmlInitialRod.SetAttribute("r", (cylinderDiameter/2d).ToString(AppSettings.Culture));
			xmlInitialRod.SetAttribute("x", (cylinderHeight/2d).ToString(AppSettings.Culture));
			xmlInitialRod.SetAttribute("MaterialName", materialName);
			xmlSimulationRoot.AppendChild(xmlInitialRod);

			XmlElement xmlInitialPosition = xmlDoc.CreateElement("InitialPosition");
			xmlInitialPosition.InnerText = "0.0 0.0 " + ((cylinderHeight/2d).ToString(AppSettings.Culture));
			xmlInitialRod.AppendChild(xmlInitialPosition);

			xmlDoc.Save(csxFile);
			return true;
		}
	}
}
