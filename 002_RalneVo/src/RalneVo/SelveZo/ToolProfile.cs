using System;
using System.Xml;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace RalneVo.SelveZo
{
	/// <summary>
	/// ToolProfile stores information about a tool profile used in milling simulation.
	/// </summary>
	/// <version>3.0</version>
	public class ToolProfile
	{
		// fields
		private ArrayList profile;
		private int profileNumber;
		private Color color;
		private double height;
		private double width;
		private double widthY;
		private double startX;
		private double startY;
		private bool extrusion;

		// properties
		/// <summary>
		/// Gets or sets a value indicating whether surface of revolution is extruded or not
		/// </summary>
		public bool Extrusion
		{
			get { return extrusion; }
			set { extrusion = value; }
		}
		
		/// <summary>
		/// Gets or sets the tool profile height
		/// </summary>
		public double Height
		{
			get { return height; }
			set { height = value; }
		}

		/// <summary>
		/// Gets or sets the initial point x coordinate
		/// </summary>
		public double StartX
		{
			get { return startX; }
			set { startX = value; }
		}

		/// <summary>
		/// Gets or sets the initial point y coordinate
		/// </summary>
		public double StartY
		{
			get { return startY; }
			set { startY = value; }
		}

		/// <summary>
		/// Gets or sets the tool profile width
		/// </summary>
		public double Width
		{
			get { return width; }
			set { width = value; }
		}
		
		/// <summary>
		/// Gets or sets the tool profile y width
		/// </summary>
		public double WidthY
		{
			get { return widthY; }
			set { widthY = value; }
		}

		/// <summary>
		/// Gets the OGL entities describing the tool profile
		/// </summary>
		public ArrayList Entities
		{
			get { return profile; }
		}

		/// <summary>
		/// Gets or sets the tool color
		/// </summary>
		public Color ProfileColor
		{
			get { return color; }
			set { color = value; }
		}

		
		// constructors
		/// <summary>
		/// Creates a new instance of ToolProfile
		/// </summary>
		/// <param name="profileNumber">Profile number</param>
		/// <param name="color">Tool color</param>
		public ToolProfile (int profileNumber, Color color)
		{
			profile = new ArrayList ();
			
			this.profileNumber = profileNumber;
			this.color = color;
		}

		// methods
		/// <summary>
		/// Sorts the profile entities from top to bottom of the profile.
		/// </summary>
		public void SortEntities ()
		{
			// Each pair recomputes both entities' bounds; this is an exchange sort, O(n²) in
			// bounds calls. Empty or single-entity profiles are left unchanged.
			float minY = 0, minX = 0, minY2 = 0, minX2 = 0;
			object tmpObj;

			for (int i = 0; i < profile.Count - 1; i++)
				for (int j = i + 1; j < profile.Count; j++)
				{
					CalculateMinMax ((OGLEntity) profile [i], ref minX, ref minY);
					CalculateMinMax ((OGLEntity) profile [j], ref minX2, ref minY2);

					// The entity whose first returned value, its top, is larger moves toward the
					// front. On a tie, the one whose bottom is higher goes first.
					if (minX < minX2)
					{
						tmpObj =  profile [i];
						profile [i] = profile [j];
						profile [j] = tmpObj;
					}
					else if (minX == minX2 && minY < minY2)
					{
						tmpObj =  profile [i];
						profile [i] = profile [j];
						profile [j] = tmpObj;
					}
				}
		}

		/// <summary>
		/// Moves the tool profile to the origin of the coordinates system
		/// </summary>
		public void MoveToOrigin ()
		{
			float X = 0, Y = 0;
			float deltaX, deltaY;
			OGLLine line;
			OGLArc arc;
			double[] normal = {0.0, 0.0, 1.0};
						
			// The offset is the end point of the last entity, so the profile ends at (0,0) after
			// the move. Example: last end (5,20) moves vertex (7,30) to (2,10). An empty profile
			// leaves X and Y at 0.
			if (profile.Count > 0)
				if (profile [profile.Count - 1] is OGLLine)
				{
					line = (OGLLine) profile [profile.Count - 1];
					X = line.Vertex2 [0];
					Y = line.Vertex2 [1];
				}
				else if (profile [profile.Count - 1] is OGLArc)
				{
					arc = (OGLArc) profile [profile.Count - 1];
					X = (float) arc.Vertices.GetValue (arc.Vertices.GetLength (0) - 1, 0);
					Y = (float) arc.Vertices.GetValue (arc.Vertices.GetLength (0) - 1, 1);
				}
				
			for (int i = 0; i < profile.Count; i++)
			{
				if (profile [i] is OGLLine)
				{
					line = (OGLLine) profile [i];
					// Only x and y are shifted; z is kept as it was.
					profile [i] = new OGLLine (new float[] {line.Vertex1 [0] - X, line.Vertex1 [1] - Y, line.Vertex1 [2]},
						new float[] {line.Vertex2 [0] - X, line.Vertex2 [1] - Y, line.Vertex2 [2]}, line.Color);
				}
				else if (profile [i] is OGLArc)
				{
					arc = (OGLArc) profile [i];

					deltaX = arc.CenterX - X;
					deltaY = arc.CenterY - Y;

					// Arcs are rebuilt from a shifted centre with the same radius and angles,
					// using a +Z normal, so their vertices follow the centre.
					profile [i] = new OGLArc (deltaX, deltaY, arc.CenterZ, arc.Radius, arc.StartAngle,
						arc.EndAngle, normal, arc.Color);
				}
			}
		}
		
		/// <summary>
		/// Adjust tool profile length to ensure no revolution overlap.
		/// </summary>
		/// <param name="height">Tool profile height.</param>
		public void AdjustRevolutionToolLength (float height)
		{
			OGLLine line;
			OGLArc arc;
			int a = -1;

			float y = 0f;

			// The first entity's start y decides the case. If it lies above height by more than
			// 0.01, leading entities are cut away. If it lies below height by more than 0.01, a
			// vertical line is added on top.
			if (profile.Count > 0)
			{
				if (profile [0] is OGLLine)
				{
					line = (OGLLine) profile [0];
					y = line.Vertex1 [1];
				}
				else if (profile [0] is OGLArc)
				{
					arc = (OGLArc) profile [0];
					y = (float) arc.Vertices.GetValue (0, 1);
				}

				if (y > height + 0.01 )
				{
					for (int i = 0; i < profile.Count; i++)
					{
						if (profile [i] is OGLLine)
						{
							line = (OGLLine) profile [i];
							y = line.Vertex2 [1];
						}
						else if (profile [i] is OGLArc)
						{
							arc = (OGLArc) profile [i];
							y = (float) arc.Vertices.GetValue (arc.Vertices.GetLength (0) - 1, 1);
						}
	
						// Stops at the first entity whose end reaches down to height within 0.01.
						// Example: height 30, entity 2 ends at y 25, so it is kept and entities 0
						// and 1 are removed.
						if (y < height + 0.01)
						{
							// Only a line has its start raised or lowered to exactly height; an
							// arc found here is kept whole.
							if (profile [i] is OGLLine)
							{
								line = (OGLLine) profile [i];
								profile [i] = new OGLLine (new float[] {line.Vertex1 [0], height, line.Vertex1 [2]},
									new float[] {line.Vertex2 [0], line.Vertex2 [1], line.Vertex2 [2]}, line.Color);
							}
							
							a = i;
							
							break;
						}
					}
				}
			}

			if (a >= 0)
				for (int j = a - 1; j >= 0; j--)
					profile.RemoveAt (j);
			else
			{
				if (profile.Count > 0 && y - height < -0.01)
				{
					if (profile [0] is OGLLine)
					{
						line = (OGLLine) profile [0];
						// Prepends a vertical line from (x, height) down to the old start point,
						// so the profile begins at height.
						profile.Insert (0, new OGLLine (new float[] {line.Vertex1 [0], height, line.Vertex1 [2]},
							new float[] {line.Vertex1 [0], line.Vertex1 [1], line.Vertex1 [2]}, line.Color));
					}
					else if (profile [0] is OGLArc)
					{
						arc = (OGLArc) profile [0];
						profile.Insert (0, new OGLLine (new float[] {(float) arc.Vertices.GetValue (0, 0), height, (float) arc.Vertices.GetValue (0, 2)},
							new float[] {(float) arc.Vertices.GetValue (0, 0), (float) arc.Vertices.GetValue (0, 1), (float) arc.Vertices.GetValue (0, 2)}, arc.Color));
					}
				}
			}
		}
		
		/// <summary>
		/// Clone the object
		/// </summary>
		/// <returns>An exact copy of the object</returns>
		public ToolProfile Clone ()
		{
			ToolProfile tool;

			tool = new ToolProfile (profileNumber, color);
			tool.extrusion = extrusion;
			tool.height = height;
			tool.width = width;
			tool.widthY = widthY;
			tool.startX = startX;
			tool.startY = startY;

			// Each entity is duplicated rather than shared, so moving or trimming the copy does
			// not touch this profile's entity list.
			foreach (OGLEntity entity in profile)
				tool.profile.Add (entity.Duplicate ());

			return tool;
		}
		
		/// <summary>
		/// Checks whether tool profile is empty or not
		/// </summary>
		/// <returns>True if tool profile is empty; otherwise false</returns>
		public bool IsEmpty ()
		{
			return profile.Count == 0;
		}

		/// <summary>
		/// Read tool profile information from a XmlReader object
		/// </summary>
		/// <param name="reader">XmlReader that contains tool profile information</param>
		/// <returns>True if succeeded; otherwise false</returns>
		public bool Read (XmlReader reader)
		{
			// Reading stops at the first node that is not an Entity element. Entities with an
			// unknown type attribute are skipped, and the method always returns true.
			while (reader.Read () && reader.NodeType == XmlNodeType.Element && reader.Name == "Entity")
				switch (reader.GetAttribute ("type"))
				{
					case "line":
						OGLLine line = new OGLLine (Conversion.StringToFloat (reader.GetAttribute ("x1")),
							Conversion.StringToFloat (reader.GetAttribute ("y1")),
							Conversion.StringToFloat (reader.GetAttribute ("z1")),
							Conversion.StringToFloat (reader.GetAttribute ("x2")),
							Conversion.StringToFloat (reader.GetAttribute ("y2")),
							Conversion.StringToFloat (reader.GetAttribute ("z2")),
							color);

						// Every entity read takes the profile colour given to the constructor, not
						// a colour from the XML.
						profile.Add (line);
						break;
					case "arc":
						double[] normal = {0.0, 0.0, 1.0};
						OGLArc arc = new OGLArc (Conversion.StringToFloat (reader.GetAttribute ("cx")),
							Conversion.StringToFloat (reader.GetAttribute ("cy")),
							Conversion.StringToFloat (reader.GetAttribute ("cz")),
							Conversion.StringToFloat (reader.GetAttribute ("r")),
							Conversion.StringToFloat (reader.GetAttribute ("ang1")),
							Conversion.StringToFloat (reader.GetAttribute ("ang2")), normal,
							color);

						profile.Add (arc);
						break;
				}

			return true;
		}

		/// <summary>
		/// Writes the tool profile information to the XmlWriter object
		/// </summary>
		/// <param name="writer">A XmlWriter object to write the tool profile information</param>
		/// <returns>True if succeeded; otherwise false</returns>
		public bool Write (XmlWriter writer)
		{
			// An empty profile writes no Profile element at all, so reading it back yields no
			// profile.
			if (this.IsEmpty ())
				return true;
			
			try
			{
				writer.WriteStartElement ("Profile");
			
				// The id is written one-based, one more than the stored profile number.
				writer.WriteAttributeString ("id", (profileNumber + 1).ToString ());
				writer.WriteAttributeString ("Color", ColorToString (color));
				writer.WriteAttributeString ("Extrusion", extrusion.ToString ());
			
				foreach (OGLEntity entity in profile)
				{
					writer.WriteStartElement ("Entity");
				
					// The type is chosen by exact class name. An entity of any other class gets an
					// Entity element with no attributes.
					if (entity.GetType ().Name == "OGLArc")
					{
						OGLArc arc = (OGLArc) entity;
					
						writer.WriteAttributeString ("type", "arc");
						writer.WriteAttributeString ("cx", Conversion.FloatToString (arc.CenterX));
						writer.WriteAttributeString ("cy", Conversion.FloatToString (arc.CenterY));
						writer.WriteAttributeString ("cz", Conversion.FloatToString (arc.CenterZ));
						writer.WriteAttributeString ("r", Conversion.FloatToString (arc.Radius));
						writer.WriteAttributeString ("ang1", Conversion.FloatToString (arc.StartAngle));
						writer.WriteAttributeString ("ang2", Conversion.FloatToString (arc.EndAngle));
					}
					else if (entity.GetType ().Name == "OGLLine")
					{
						OGLLine line = (OGLLine) entity;
					
						writer.WriteAttributeString ("type", "line");
						writer.WriteAttributeString ("x1", Conversion.FloatToString (line.Vertex1 [0]));
						writer.WriteAttributeString ("y1", Conversion.FloatToString (line.Vertex1 [1]));
						writer.WriteAttributeString ("z1", Conversion.FloatToString (line.Vertex1 [2]));
						writer.WriteAttributeString ("x2", Conversion.FloatToString (line.Vertex2 [0]));
						writer.WriteAttributeString ("y2", Conversion.FloatToString (line.Vertex2 [1]));
						writer.WriteAttributeString ("z2", Conversion.FloatToString (line.Vertex2 [2]));
					}
				
					writer.WriteEndElement ();
				}		
		
				writer.WriteEndElement ();
			}
			catch (Exception exc)
			{
				// Errors are shown to the user rather than thrown, and the caller only sees false.
				MessageBox.Show (exc.Message);
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Converts a string to a Color value. Color should be in the format
		/// "R;G;B"
		/// </summary>
		/// <param name="color">Color as a string</param>
		/// <returns>Color value</returns>
		public static Color StringToColor (string color)
		{
			// At most three parts are produced. Fewer than three components throws an index error,
			// and non-numeric parts make int.Parse throw. The result always has full alpha.
			string[] colorComponent = color.Split (new char [] {';'}, 3);

			return Color.FromArgb (int.Parse (colorComponent [0]),
				int.Parse (colorComponent [1]), int.Parse (colorComponent [2]));
		}

		/// <summary>
		/// Converts a Color value to a string value in the format
		/// "R;G;B"
		/// </summary>
		/// <param name="color">Color value</param>
		/// <returns>Color as a string</returns>
		public static string ColorToString (Color color)
		{
			// Alpha is not written, so a round trip through StringToColor gives an opaque colour.
			return color.R.ToString () + ";" + color.G.ToString () + ";" + color.B.ToString ();
		}

		/// <summary>
		/// Checks if profile ends at origin or not
		/// </summary>
		/// <returns>True if profile end is at origin; otherwise false</returns>
		public bool EndPointOrigin ()
		{
			float minY = 0, minX = 0, maxY = 0, maxX = 0;
			float epsilon = 0.0001f;
			
			// An empty profile gives index -1, which makes the indexer throw.
			int length = profile.Count - 1; // last index of profile array

			CalculateMinMax ((OGLEntity) profile [length], ref minX, ref minY);
			CalculateMinMaxZ ((OGLEntity) profile [length], ref maxX, ref maxY);
			
			// Both the returned minimum and maximum must lie within 0.0001 of zero.
			return maxY > -epsilon && maxY < epsilon && minY > -epsilon && minY < 0.0001;
		}

		/// <summary>
		/// Calculates the minimum and maximum possible y value of an OGLEntity
		/// </summary>
		/// <param name="entity">OGL entity to be calculated</param>
		/// <param name="max">Maximum possible y value</param>
		/// <param name="min">Minimum possible y value</param>
		private void CalculateMinMax (OGLEntity entity, ref float max, ref float min)
		{
			float cx = 0f, cy = 0f, cz = 0f, r = 0f;
			
			// Refinement is updated first so the bounding box reflects the entity at the current
			// chordal error.
			entity.UpdateRefinement (SegmentCounter.ChordalError);
			
			// The outputs are reset so the values come only from this entity's bounding box, not
			// from an earlier call.
			min = float.MaxValue;
			max = float.MinValue;
			
			entity.BoundingBox (ref cx, ref min, ref cz, ref cy, ref max, ref r);
		}
		
		/// <summary>
		/// Calculates the minimum and maximum possible x value of an OGLEntity
		/// </summary>
		/// <param name="entity">OGL entity to be calculated</param>
		/// <param name="max">Maximum possible x value</param>
		/// <param name="min">Minimum possible x value</param>
		private void CalculateMinMaxZ (OGLEntity entity, ref float max, ref float min)
		{
			float cx = 0f, cy = 0f, cz = 0f, r = 0f;
			
			entity.UpdateRefinement (SegmentCounter.ChordalError);
			
			min = float.MaxValue;
			max = float.MinValue;
			
			entity.BoundingBox (ref min, ref cx, ref cz, ref max, ref cy, ref r);
		}
 	}
}
