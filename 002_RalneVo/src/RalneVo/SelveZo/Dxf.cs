/*
 * Loads the ENTITIES section of a text DXF file into a list of drawable objects, and maps DXF
 * colour numbers to RGB through a 256-entry palette. ReadDXF skips ahead to the ENTITIES marker,
 * then hands each entity type it knows to a Read* method. Each reader consumes group-code/value
 * line pairs and returns a line for the scan to resume at. Colour numbers from group 62 go through
 * GetStandardColor, and BestMatch goes the other way, from an RGB colour to the nearest palette
 * index. The palette is filled once in the constructor and is only read afterwards.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace RalneVo.SelveZo
{
	public class Dxf : object
	{
		#region Member variables
		private string sAppPath;
		/// <summary>
		/// Indexed directly by DXF colour number. The constructor sets entries 1 to 255 and leaves
		/// entry 0 as the default Color, whose R, G and B are all 0.
		/// </summary>
		private Color[] aStandardColors;
		#endregion

		#region Construction
		public Dxf(string sAp)
		{
			sAppPath = sAp;
			aStandardColors = new Color[256];
			// Standard colors as from Autocad:
			aStandardColors[1] = Color.FromArgb(255, 0, 0);
			aStandardColors[2] = Color.FromArgb(255, 255, 0);
			aStandardColors[3] = Color.FromArgb(0, 255, 0);
			aStandardColors[4] = Color.FromArgb(0, 255, 255);
			aStandardColors[5] = Color.FromArgb(0, 0, 255);
			aStandardColors[6] = Color.FromArgb(255, 0, 255);
			aStandardColors[7] = Color.FromArgb(255, 255, 255);
			aStandardColors[8] = Color.FromArgb(128, 128, 128);
			aStandardColors[9] = Color.FromArgb(192, 192, 192);
			// Indices 10, 20 … 240 hold the pure hues. Most entries between them are derived from
			// these hues, or from the tints at 11, 21 … 241, by the two loops below.
			aStandardColors[10] = Color.FromArgb(255, 0, 0);
			aStandardColors[20] = Color.FromArgb(255, 63, 0);
			aStandardColors[30] = Color.FromArgb(255, 127, 0);
			aStandardColors[40] = Color.FromArgb(255, 191, 0);
			aStandardColors[50] = Color.FromArgb(255, 255, 0);
			aStandardColors[60] = Color.FromArgb(191, 255, 0);
			aStandardColors[70] = Color.FromArgb(127, 255, 0);
			aStandardColors[80] = Color.FromArgb(63, 255, 0);
			aStandardColors[90] = Color.FromArgb(0, 255, 0);
			aStandardColors[100] = Color.FromArgb(0, 255, 63);
			aStandardColors[110] = Color.FromArgb(0, 255, 127);
			aStandardColors[120] = Color.FromArgb(0, 255, 191);
			aStandardColors[130] = Color.FromArgb(0, 255, 255);
			aStandardColors[140] = Color.FromArgb(0, 191, 255);
			aStandardColors[150] = Color.FromArgb(0, 127, 255);
			aStandardColors[160] = Color.FromArgb(0, 63, 255);
			aStandardColors[170] = Color.FromArgb(0, 0, 255);
			aStandardColors[180] = Color.FromArgb(63, 0, 255);
			aStandardColors[190] = Color.FromArgb(127, 0, 255);
			aStandardColors[200] = Color.FromArgb(191, 0, 255);
			aStandardColors[210] = Color.FromArgb(255, 0, 255);
			aStandardColors[220] = Color.FromArgb(255, 0, 191);
			aStandardColors[230] = Color.FromArgb(255, 0, 127);
			aStandardColors[240] = Color.FromArgb(255, 0, 63);
			// Now the dependent colours:
			for(int i=1; i<25; i++)
			{
				// i runs 1 to 24, so the bases are 10 to 240. The int casts truncate: base 10
				// (255,0,0) gives 12 = (204,0,0), 16 = (127,0,0) from 127.5, and 18 = (76,0,0)
				// from 76.5.
				aStandardColors[i*10+2] =
					Color.FromArgb((int)(aStandardColors[i*10].R*0.8), 
					(int)(aStandardColors[i*10].G*0.8),
					(int)(aStandardColors[i*10].B*0.8));
				aStandardColors[i*10+4] =
					Color.FromArgb((int)(aStandardColors[i*10].R*0.6), 
					(int)(aStandardColors[i*10].G*0.6),
					(int)(aStandardColors[i*10].B*0.6));
				aStandardColors[i*10+6] =
					Color.FromArgb((int)(aStandardColors[i*10].R*0.5), 
					(int)(aStandardColors[i*10].G*0.5),
					(int)(aStandardColors[i*10].B*0.5));
				aStandardColors[i*10+8] =
					Color.FromArgb((int)(aStandardColors[i*10].R*0.3), 
					(int)(aStandardColors[i*10].G*0.3),
					(int)(aStandardColors[i*10].B*0.3));
			}
			// Each tint channel lies about halfway between the hue at the same tens index and 255.
			// For example, 20 (255,63,0) gives 21 (255,159,127).
			aStandardColors[11] = Color.FromArgb(255, 127, 127);
			aStandardColors[21] = Color.FromArgb(255, 159, 127);
			aStandardColors[31] = Color.FromArgb(255, 191, 127);
			aStandardColors[41] = Color.FromArgb(255, 223, 127);
			aStandardColors[51] = Color.FromArgb(255, 255, 127);
			aStandardColors[61] = Color.FromArgb(223, 255, 127);
			aStandardColors[71] = Color.FromArgb(191, 255, 127);
			aStandardColors[81] = Color.FromArgb(159, 255, 127);
			aStandardColors[91] = Color.FromArgb(127, 255, 127);
			aStandardColors[101] = Color.FromArgb(127, 255, 159);
			aStandardColors[111] = Color.FromArgb(127, 255, 191);
			aStandardColors[121] = Color.FromArgb(127, 255, 223);
			aStandardColors[131] = Color.FromArgb(127, 255, 255);
			aStandardColors[141] = Color.FromArgb(127, 223, 255);
			aStandardColors[151] = Color.FromArgb(127, 191, 255);
			aStandardColors[161] = Color.FromArgb(127, 159, 255);
			aStandardColors[171] = Color.FromArgb(127, 127, 255);
			aStandardColors[181] = Color.FromArgb(159, 127, 255);
			aStandardColors[191] = Color.FromArgb(191, 127, 255);
			aStandardColors[201] = Color.FromArgb(223, 127, 255);
			aStandardColors[211] = Color.FromArgb(255, 127, 255);
			aStandardColors[221] = Color.FromArgb(255, 127, 223);
			aStandardColors[231] = Color.FromArgb(255, 127, 191);
			aStandardColors[241] = Color.FromArgb(255, 127, 159);
			// Must run after the tint assignments above, because it reads them. For example, 11
			// (255,127,127) gives 13 = (204,101,101), since 101.6 truncates to 101.
			for(int i=1; i<25; i++)
			{
				// These odd shades scale the pale tints at 11, 21 ... 241, e.g. 13 is 11 times
				// 0.8.
				aStandardColors[i*10+3] =
					Color.FromArgb((int)(aStandardColors[i*10+1].R*0.8), 
					(int)(aStandardColors[i*10+1].G*0.8),
					(int)(aStandardColors[i*10+1].B*0.8));
				aStandardColors[i*10+5] =
					Color.FromArgb((int)(aStandardColors[i*10+1].R*0.6), 
					(int)(aStandardColors[i*10+1].G*0.6),
					(int)(aStandardColors[i*10+1].B*0.6));
				aStandardColors[i*10+7] =
					Color.FromArgb((int)(aStandardColors[i*10+1].R*0.5), 
					(int)(aStandardColors[i*10+1].G*0.5),
					(int)(aStandardColors[i*10+1].B*0.5));
				aStandardColors[i*10+9] =
					Color.FromArgb((int)(aStandardColors[i*10+1].R*0.3), 
					(int)(aStandardColors[i*10+1].G*0.3),
					(int)(aStandardColors[i*10+1].B*0.3));
			}
			// Indices 250 to 255 form a grey ramp from dark to white, set apart from the loops,
			// which stop at index 249.
			aStandardColors[250] =
				Color.FromArgb(51, 51, 51);
			aStandardColors[251] =
				Color.FromArgb(91, 91, 91);
			aStandardColors[252] =
				Color.FromArgb(132, 132, 132);
			aStandardColors[253] =
				Color.FromArgb(173, 173, 173);
			aStandardColors[254] =
				Color.FromArgb(214, 214, 214);
			aStandardColors[255] =
				Color.FromArgb(255, 255, 255);
		}
		#endregion

		#region Public functions
		/// <summary>
		/// Returns false without touching objects when the file does not exist. Otherwise objects
		/// is cleared first, so entities added before a read error stay in the list even though
		/// false is returned.
		/// </summary>
		public bool ReadDXF(string sFileName, ArrayList objects)
		{
			bool bResult = false;
			if(File.Exists(sFileName))
			{
				objects.Clear();
				TextReader szRead = 
					new StreamReader(File.Open(sFileName, FileMode.Open, FileAccess.Read));
				// Parsing runs on a separate instance. Its palette equals this one because the
				// constructor always fills it the same way; the string argument only sets
				// sAppPath.
				Dxf dldxf = new Dxf("0");
				try
				{
					// Limits the TEXT notice to one showing per call, however many TEXT entities
					// the file holds.
					bool bDontShow = true;
					string szReadStr;
					bool bQuit = false;
					do
					{
						// Lines before ENTITIES are discarded. If the stream ends first, ReadLine
						// gives null, Trim throws, and the catch reports a format error with the
						// result left false.
						szReadStr = szRead.ReadLine();
						if(szReadStr.Trim()=="ENTITIES")
						{
							szReadStr = szRead.ReadLine();
							do
							{
								// Group code 0 comes before each entity name, so the line after it
								// decides the entity type.
								if(szReadStr.Trim()==
									"0")
								{
									szReadStr = 
										szRead.ReadLine();
									string sTrim =
										szReadStr.Trim();
									// Each reader returns the line it stopped on, normally the
									// next 0 code, so the loop moves straight on to the next
									// entity name. TEXT and unlisted names leave szReadStr holding
									// the name, which is not 0, so the else branch skips line by
									// line until a 0 appears.
									switch(sTrim)
									{
										case "POINT":
											szReadStr = 
												dldxf.ReadPOINT(szRead, objects);
											break;
										case "LINE":
											szReadStr = 
												dldxf.ReadLINE(szRead, objects);
											break;
										case "ARC":
											szReadStr = 
												dldxf.ReadARC(szRead, objects);
											break;
										case "CIRCLE":
											szReadStr = 
												dldxf.ReadCIRCLE(szRead, objects);
											break;
										case "POLYLINE":
											szReadStr = 
												dldxf.ReadPOLYLINE(szRead, objects);
											break;
										case "3DFACE":
											szReadStr = 
												dldxf.Read3DFACE(szRead, objects);
											break;
										case "TEXT":
											{
												if(bDontShow)
												{
													MessageBox.Show(
														"Text not supported by the current version!",
														"DXF File Loader",
														MessageBoxButtons.OK,
														MessageBoxIcon.Information);
													bDontShow = false;
												}
											}
											break;
										case "ENDSEC":
											// Ends both loops, since the outer do-while tests the
											// same flag, so nothing after the ENTITIES section is
											// read.
											bQuit = true;
											break;
									}
								}
								else
									szReadStr = 
										szRead.ReadLine();
							} 
							while(!bQuit);
						}
					} 
					while(!bQuit);
					szRead.Close();
					// Reached only once ENDSEC has been seen; every other way out of the loops is
					// an exception.
					bResult = true;
				}
				catch(Exception)
				{
                    // Any exception lands here, including a FormatException from Convert.ToInt32
                    // on a malformed colour value and an IndexOutOfRangeException from
                    // GetStandardColor.
                    MessageBox.Show("Error reading input file - wrong format?",
                        "DXF File Loader",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
				}
				finally
				{
					szRead.Close();
				}
			}
			return bResult;
		}

		/// <summary>
		/// Called with the reader just past the POINT name. Reads code/value pairs until a line
		/// reading 0, then adds one point and returns that 0 line to ReadDXF. Missing coordinates
		/// stay 0.
		/// </summary>
		public string ReadPOINT(TextReader szRead, ArrayList objects)
		{
			string szReadStr;
			// Colour 7 is the default when no 62 code is given. A 62 value outside 0..256 makes
			// GetStandardColor throw.
			int nColor = 7; // default
			float fCoordX = 0;
			float fCoordY = 0;
			float fCoordZ = 0;

			for(;;)
			{
				szReadStr = szRead.ReadLine();
				if(szReadStr.Trim() == "0")
				{
					objects.Add(new OGLPoint(fCoordX, fCoordY, fCoordZ, GetStandardColor(nColor)));
					return szReadStr;
				}
				else
				{
					string sTrim = 
						szReadStr.Trim();
					switch(sTrim)
					{
						case "62" :
							// Coordinates are read with a decimal point, whatever the culture.
							nColor = Convert.ToInt32(szRead.ReadLine().Trim());
							break;
						case "10":
							fCoordX = Conversion.StringToFloat(szRead.ReadLine().Trim());
							break;
						case "20":
							fCoordY = Conversion.StringToFloat(szRead.ReadLine().Trim());
							break;
						case "30":
							fCoordZ = Conversion.StringToFloat(szRead.ReadLine().Trim());
							break;
						default:
							// Consumes the unwanted value, so the next ReadLine lands on a group
							// code again. Without it, codes and values would swap roles for the
							// rest of the entity.
							szRead.ReadLine();
							break;
					}
				}
			}
		}

		/// <summary>
		/// The start point comes from codes 10/20/30 and the end point from 11/21/31; either stays
		/// at the origin when its codes are absent. Values are passed untrimmed here, unlike in
		/// ReadPOINT.
		/// </summary>
		public string ReadLINE(TextReader szRead, ArrayList objects)
		{
			string szReadStr;
			int nColor = 7; // default
			float[] fCoordV = new float[3];
			float[] fCoordN = new float[3];

			for(;;)
			{
				szReadStr = szRead.ReadLine();
				if(szReadStr.Trim() == "0")
				{
					// Both arrays are created per call, so no two lines are given the same array
					// objects.
					objects.Add(new OGLLine(fCoordV, fCoordN, GetStandardColor(nColor)));
					return szReadStr;
				}
				else
				{
					string sTrim = 
						szReadStr.Trim();
					switch(sTrim)
					{
						case "62" :
							// Convert.ToInt32 accepts leading and trailing whitespace, so the
							// untrimmed value line still parses.
							nColor = Convert.ToInt32(szRead.ReadLine());
							break;
						case "10":
							fCoordV[0] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "20":
							fCoordV[1] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "30":
							fCoordV[2] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "11":
							fCoordN[0] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "21":
							fCoordN[1] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "31":
							fCoordN[2] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						default:
							szRead.ReadLine();
							break;
					}
				}
			}
		}

		/// <summary>
		/// Centre, radius, and the angles from codes 50 and 51 are passed on exactly as read, with
		/// no unit conversion here. The normal starts as (0,0,1) and is replaced one component at a
		/// time by codes 210, 220 and 230.
		/// </summary>
		public string ReadARC(TextReader szRead, ArrayList objects)
		{
			string szReadStr;
			int nColor = 7; // default
			float[] fCenter = new float[3];
			float fRadius = 0.0f;
			float fStartAngle = 0.0f;
			float fEndAngle = 0.0f;
			double[] dNormal = { 0.0f, 0.0f, 1.0f };

			for(;;)
			{
				szReadStr = szRead.ReadLine();
				if(szReadStr.Trim() == "0")
				{
                    objects.Add(new OGLArc(fCenter[0], fCenter[1], fCenter[2],
                        fRadius, fStartAngle, fEndAngle, dNormal, GetStandardColor(nColor)));
					return szReadStr;
				}
				else
				{
					string sTrim = 
						szReadStr.Trim();
					switch(sTrim)
					{
						case "62" :
							nColor = Convert.ToInt32(szRead.ReadLine());
							break;
						case "10":
							fCenter[0] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "20":
							fCenter[1] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "30":
							fCenter[2] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "40":
							fRadius = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "50":
							fStartAngle = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "51":
							fEndAngle = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "210":
							dNormal[0] = Conversion.StringToDouble(szRead.ReadLine());
							break;
						case "220":
							dNormal[1] = Conversion.StringToDouble(szRead.ReadLine());
							break;
						case "230":
							dNormal[2] = Conversion.StringToDouble(szRead.ReadLine());
							break;
						default:
							szRead.ReadLine();
							break;
					}
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as ReadARC without the two angles: centre, radius, normal
		/// defaulting to (0,0,1), and colour.
		/// </summary>
		public string ReadCIRCLE(TextReader szRead, ArrayList objects)
		{
			string szReadStr;
			int nColor = 7; // default
			float[] fCenter = new float[3];
			float fRadius = 0.0f;
			double[] dNormal = { 0.0f, 0.0f, 1.0f };

			for(;;)
			{
				szReadStr = szRead.ReadLine();
				if(szReadStr.Trim() == "0")
				{
					objects.Add(new OGLCircle(fCenter[0], fCenter[1], fCenter[2],
						fRadius, dNormal, GetStandardColor(nColor)));
					return szReadStr;
				}
				else
				{
					string sTrim = 
						szReadStr.Trim();
					switch(sTrim)
					{
						case "62" :
							nColor = Convert.ToInt32(szRead.ReadLine());
							break;
						case "10":
							fCenter[0] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "20":
							fCenter[1] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "30":
							fCenter[2] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "40":
							fRadius = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "210":
							dNormal[0] = Conversion.StringToDouble(szRead.ReadLine());
							break;
						case "220":
							dNormal[1] = Conversion.StringToDouble(szRead.ReadLine());
							break;
						case "230":
							dNormal[2] = Conversion.StringToDouble(szRead.ReadLine());
							break;
						default:
							szRead.ReadLine();
							break;
					}
				}
			}
		}

		/// <summary>
		/// Corners one to four come from codes 10–30, 11–31, 12–32 and 13–33. Depending on whether
		/// the last two corners match, the result is a triangle or a quad.
		/// </summary>
		public string Read3DFACE(TextReader szRead, ArrayList objects)
		{
			string szReadStr;
			int nColor = 7; // default
			float[] fVertex1 = new float[3];
			float[] fVertex2 = new float[3];
			float[] fVertex3 = new float[3];
			float[] fVertex4 = new float[3];

			for(;;)
			{
				szReadStr = szRead.ReadLine();
				if(szReadStr.Trim() == "0")
				{
					// Exact float comparison: a fourth corner equal to the third marks a
					// three-sided face. Corners left unset stay at (0,0,0) and take part in this
					// comparison.
					if(fVertex3[0]==fVertex4[0]
						&& fVertex3[1]==fVertex4[1]
						&& fVertex3[2]==fVertex4[2])
					{
						objects.Add(new OGLTriangle(fVertex1, fVertex2, fVertex3, GetStandardColor(nColor)));
					}
					else
					{
						objects.Add(new OGLQuad(fVertex1, fVertex2, fVertex3, fVertex4, GetStandardColor(nColor)));
					}
					return szReadStr;
				}
				else
				{
					string sTrim = 
						szReadStr.Trim();
					switch(sTrim)
					{
						case "62" :
							nColor = Convert.ToInt32(szRead.ReadLine());
							break;
						case "10":
							fVertex1[0] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "20":
							fVertex1[1] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "30":
							fVertex1[2] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "11":
							fVertex2[0] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "21":
							fVertex2[1] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "31":
							fVertex2[2] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "12":
							fVertex3[0] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "22":
							fVertex3[1] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "32":
							fVertex3[2] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "13":
							fVertex4[0] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "23":
							fVertex4[1] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						case "33":
							fVertex4[2] = Conversion.StringToFloat(szRead.ReadLine());
							break;
						default:
							szRead.ReadLine();
							break;
					}
				}
			}
		}

		/// <summary>
		/// Reads the header pairs, keeping only colour 62. At the first 0 it switches to collecting
		/// VERTEX entities until SEQEND, then builds one polyline sized to the vertex count.
		/// </summary>
		public string ReadPOLYLINE(TextReader szRead, ArrayList objects)
		{
			int nColor = 7; // default
			ArrayList arrayVertices = new ArrayList();
	
			for(;;)
			{
				string szReadStr = szRead.ReadLine().Trim();
				if(szReadStr == "62")
				{
					nColor = Convert.ToInt32(szRead.ReadLine());
				}
				else if(szReadStr == "0")
				{
					// Each ReadVERTEX call consumes its own closing 0 line, so the next line read
					// here is the following entity name, VERTEX or SEQEND. Any other line is
					// passed over.
					for(;;)
					{
						szReadStr = szRead.ReadLine().Trim();
						if(szReadStr == "VERTEX")
						{
							arrayVertices.Add(ReadVERTEX(szRead));
						}
						else if(szReadStr == "SEQEND")
						{
							break;
						}
					}

					OGLPolyline polyline = new OGLPolyline(arrayVertices.Count, GetStandardColor(nColor));
					// Vertices are added in file order, the order in which they were collected.
					foreach(float[] v in arrayVertices)
						polyline.AddVertex(v);
					objects.Add(polyline);
					// Returns the first line after SEQEND rather than a 0. If SEQEND carries
					// further pairs, ReadDXF skips them line by line until the next 0.
					return szRead.ReadLine();
				}
				else
					szRead.ReadLine();
			}
		}

		/// <summary>
		/// Keeps only X, Y and Z from codes 10, 20 and 30 and skips all other codes with their
		/// values. The closing 0 line is consumed, not returned, and missing coordinates stay 0.
		/// </summary>
		private float[] ReadVERTEX(TextReader szRead)
		{
			string szReadStr;
			float[] fVertex = new float[3];
			for(;;)
			{
				szReadStr = szRead.ReadLine();
				if(szReadStr.Trim() == "0")
				{
					return fVertex;
				}
				else
				{
					string sTrim = 
						szReadStr.Trim();
					switch(sTrim)
					{
						case "10":
							fVertex[0] = Conversion.StringToFloat(szRead.ReadLine().Trim());
							break;
						case "20":
							fVertex[1] = Conversion.StringToFloat(szRead.ReadLine().Trim());
							break;
						case "30":
							fVertex[2] = Conversion.StringToFloat(szRead.ReadLine().Trim());
							break;
						default:
							szRead.ReadLine();
							break;
					}
				}
			}
		}

		/// <summary>
		/// 256 is "by layer"; no layer colours are read, so it takes the default colour 7.
		/// </summary>
		public Color GetStandardColor(int nPos)
		{
			// Index 0 returns the entry the constructor never sets.
			return aStandardColors[nPos == 256 ? 7 : nPos];
		}
		
		/// <summary>
		/// Finds the nearest palette index by straight-line distance in RGB, ignoring alpha. The
		/// strict &lt; keeps the first of equal matches, so pure red (255,0,0) yields 1 rather than
		/// 10, and white yields 7 rather than 255. Index 0 takes part, with R, G and B of 0.
		/// </summary>
		public int BestMatch(Color col)
		{
			int nBest = 0;
			int nCur = 0;
			// Starting at MaxValue makes the first entry win the first comparison, so nBest is
			// always set from a real distance.
			double dist = double.MaxValue;
			foreach(Color curCol in aStandardColors)
			{
				int dr = col.R - curCol.R;
				int dg = col.G - curCol.G;
				int db = col.B - curCol.B;
				double curDist = Math.Sqrt(dr*dr + dg*dg + db*db);
				if(curDist < dist)
				{
					dist = curDist;
					nBest = nCur;
				}
				// Kept by hand because foreach gives no index; it stays equal to the palette
				// position of curCol.
				nCur++;
			}
			return nBest;
		}
		#endregion
	}
}
