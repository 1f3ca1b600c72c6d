/*
 * Loads up to four XML documents from two directory prefixes and writes edited copies of them,
 * replacing a substring inside selected element text and attribute values. The constructor fills
 * the document fields, and a caller reads one through a getter and hands it to SaveRenamedDocument
 * or SaveAlternateDocument. Both save methods deep-clone their input and run ReplaceTextInNodes
 * twice over the clone, so they leave the loaded documents unchanged and the same document can be
 * saved again with another replacement.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;

namespace XmlPatching
{
	internal class XmlConfigPatcher
	{
		/// <summary>
		/// A document field stays null when its file is absent at construction, and its getter then
		/// returns null.
		/// </summary>
		private XmlDocument firstDocument;

		private XmlDocument secondDocument;

		private XmlDocument thirdDocument;

		private XmlDocument fourthDocument;

		public XmlDocument GetFirstDocument()
		{
			return this.firstDocument;
		}

		public XmlDocument GetSecondDocument()
		{
			return this.secondDocument;
		}

		public XmlDocument GetThirdDocument()
		{
			return this.thirdDocument;
		}

		public XmlDocument GetFourthDocument()
		{
			return this.fourthDocument;
		}

		/// <summary>
		/// The first and third files are read from INC_TRANSLATION_SUB and the second and fourth
		/// from SRC_FILE_INSTALLIERT_SUB. Each path is the prefix with a vr value appended
		/// directly, with no separator inserted between them.
		/// </summary>
		internal XmlConfigPatcher(string INC_TRANSLATION_SUB, string SRC_FILE_INSTALLIERT_SUB)
		{
			if (File.Exists(INC_TRANSLATION_SUB + ad.ResourceStrings.vr(0)))
			{
				this.firstDocument = new XmlDocument();
				// With no resolver, Load does not fetch external DTDs or entities that the file
				// refers to.
				this.firstDocument.XmlResolver = null;
				// A malformed file makes Load throw, and that exception leaves the constructor.
				this.firstDocument.Load(INC_TRANSLATION_SUB + ad.ResourceStrings.vr(0));
			}
			if (File.Exists(SRC_FILE_INSTALLIERT_SUB + ad.ResourceStrings.vr(36)))
			{
				this.secondDocument = new XmlDocument();
				this.secondDocument.XmlResolver = null;
				this.secondDocument.Load(SRC_FILE_INSTALLIERT_SUB + ad.ResourceStrings.vr(36));
			}
			if (File.Exists(INC_TRANSLATION_SUB + ad.ResourceStrings.vr(72)))
			{
				this.thirdDocument = new XmlDocument();
				this.thirdDocument.XmlResolver = null;
				this.thirdDocument.Load(INC_TRANSLATION_SUB + ad.ResourceStrings.vr(72));
			}
			if (File.Exists(SRC_FILE_INSTALLIERT_SUB + ad.ResourceStrings.vr(106)))
			{
				this.fourthDocument = new XmlDocument();
				this.fourthDocument.XmlResolver = null;
				this.fourthDocument.Load(SRC_FILE_INSTALLIERT_SUB + ad.ResourceStrings.vr(106));
			}
		}

		/// <summary>
		/// Edits only the descendants of root, down to six levels below it, so root's own
		/// attributes are untouched. A node named vr(140) has its first child's value edited and is
		/// not descended into. Any other node has its vr(168) and vr(176) attribute values edited,
		/// and its children are visited next. Replace changes every occurrence, case-sensitively:
		/// with search "XX" and replace "de", "help_XX.htm" becomes "help_de.htm".
		/// </summary>
		internal bool ReplaceTextInNodes(ref XmlNode root, string search, string replace)
		{
			checked
			{
				foreach (XmlNode node1 in root)
				{
					// A matching element's first child is edited as its text, and the walk goes on
					// with its later siblings.
					if (node1.Name == ad.ResourceStrings.vr(140))
					{
						// An empty matching element has no text to edit.
						if (node1.FirstChild != null)
							node1.FirstChild.Value = node1.FirstChild.Value.Replace(search, replace);
						continue;
					}
					// Text and comment nodes have a null Attributes collection, so reading Count
					// throws. The empty catch skips attribute editing for such a node and lets the
					// walk go on.
					try
					{
						int last1 = node1.Attributes.Count - 1;
						for (int k = 0; k <= last1; k++)
						{
							// The two name checks run separately for each attribute, so a node
							// carrying both names gets each of them edited once.
							if (node1.Attributes[k].Name == ad.ResourceStrings.vr(168))
							{
								node1.Attributes[k].Value = node1.Attributes[k].Value.Replace(search, replace);
							}
							if (node1.Attributes[k].Name == ad.ResourceStrings.vr(176))
							{
								node1.Attributes[k].Value = node1.Attributes[k].Value.Replace(search, replace);
							}
						}
					}
					catch
					{
					}
					// Each nested loop below repeats the same match, edit and descend steps one
					// level deeper.
					foreach (XmlNode node2 in node1)
					{
						if (node2.Name == ad.ResourceStrings.vr(140))
						{
							if (node2.FirstChild != null)
								node2.FirstChild.Value = node2.FirstChild.Value.Replace(search, replace);
							continue;
						}
						try
						{
							int last2 = node2.Attributes.Count - 1;
							for (int l = 0; l <= last2; l++)
							{
								if (node2.Attributes[l].Name == ad.ResourceStrings.vr(168))
								{
									node2.Attributes[l].Value = node2.Attributes[l].Value.Replace(search, replace);
								}
								if (node2.Attributes[l].Name == ad.ResourceStrings.vr(176))
								{
									node2.Attributes[l].Value = node2.Attributes[l].Value.Replace(search, replace);
								}
							}
						}
						catch
						{
						}
						foreach (XmlNode node3 in node2)
						{
							if (node3.Name == ad.ResourceStrings.vr(140))
							{
								if (node3.FirstChild != null)
									node3.FirstChild.Value = node3.FirstChild.Value.Replace(search, replace);
								continue;
							}
							try
							{
								int last3 = node3.Attributes.Count - 1;
								for (int m = 0; m <= last3; m++)
								{
									if (node3.Attributes[m].Name == ad.ResourceStrings.vr(168))
									{
										node3.Attributes[m].Value = node3.Attributes[m].Value.Replace(search, replace);
									}
									if (node3.Attributes[m].Name == ad.ResourceStrings.vr(176))
									{
										node3.Attributes[m].Value = node3.Attributes[m].Value.Replace(search, replace);
									}
								}
							}
							catch
							{
							}
							foreach (XmlNode node4 in node3)
							{
								if (node4.Name == ad.ResourceStrings.vr(140))
								{
									if (node4.FirstChild != null)
										node4.FirstChild.Value = node4.FirstChild.Value.Replace(search, replace);
									continue;
								}
								try
								{
									int last4 = node4.Attributes.Count - 1;
									for (int n = 0; n <= last4; n++)
									{
										if (node4.Attributes[n].Name == ad.ResourceStrings.vr(168))
										{
											node4.Attributes[n].Value = node4.Attributes[n].Value.Replace(search, replace);
										}
										if (node4.Attributes[n].Name == ad.ResourceStrings.vr(176))
										{
											node4.Attributes[n].Value = node4.Attributes[n].Value.Replace(search, replace);
										}
									}
								}
								catch
								{
								}
								foreach (XmlNode node5 in node4)
								{
									if (node5.Name == ad.ResourceStrings.vr(140))
									{
										if (node5.FirstChild != null)
											node5.FirstChild.Value = node5.FirstChild.Value.Replace(search, replace);
										continue;
									}
									try
									{
										int last5 = node5.Attributes.Count - 1;
										for (int i = 0; i <= last5; i++)
										{
											if (node5.Attributes[i].Name == ad.ResourceStrings.vr(168))
											{
												node5.Attributes[i].Value = node5.Attributes[i].Value.Replace(search, replace);
											}
											if (node5.Attributes[i].Name == ad.ResourceStrings.vr(176))
											{
												node5.Attributes[i].Value = node5.Attributes[i].Value.Replace(search, replace);
											}
										}
									}
									catch
									{
									}
									// This is the deepest level visited: its nodes are matched and
									// edited like the others, but their children are never walked.
									foreach (XmlNode node6 in node5)
									{
										if (node6.Name == ad.ResourceStrings.vr(140))
										{
											if (node6.FirstChild != null)
												node6.FirstChild.Value = node6.FirstChild.Value.Replace(search, replace);
											continue;
										}
										try
										{
											int last6 = node6.Attributes.Count - 1;
											for (int j = 0; j <= last6; j++)
											{
												if (node6.Attributes[j].Name == ad.ResourceStrings.vr(168))
												{
													node6.Attributes[j].Value = node6.Attributes[j].Value.Replace(search, replace);
												}
												if (node6.Attributes[j].Name == ad.ResourceStrings.vr(176))
												{
													node6.Attributes[j].Value = node6.Attributes[j].Value.Replace(search, replace);
												}
											}
										}
										catch
										{
										}
									}
								}
							}
						}
					}
				}
				// Every walk that completes reports success, while an exception from a text edit
				// is not caught and leaves the method.
				return true;
			}
		}

		/// <summary>
		/// Deep-clones INInstl, which must not be null, and applies the vr(188) pass and then the
		/// vr(206) pass, both replacing with shortISO. The second pass sees text already changed by
		/// the first. The clone is then saved to OUTSprache, overwriting any existing file.
		/// </summary>
		internal bool SaveRenamedDocument(XmlDocument INInstl, string OUTSprache, string shortISO)
		{
			XmlDocument xmlDocument = (XmlDocument)INInstl.Clone();
			XmlNode documentElement = xmlDocument.DocumentElement;
			if (!this.ReplaceTextInNodes(ref documentElement, ad.ResourceStrings.vr(188), shortISO))
			{
				return false;
			}
			if (!this.ReplaceTextInNodes(ref documentElement, ad.ResourceStrings.vr(206), shortISO))
			{
				return false;
			}
			xmlDocument.Save(OUTSprache);
			return true;
		}

		/// <summary>
		/// Follows the same steps as SaveRenamedDocument, except that the first pass searches for
		/// vr(216) instead of vr(188).
		/// </summary>
		internal bool SaveAlternateDocument(XmlDocument INData, string OUTData, string shortISO)
		{
			XmlDocument xmlDocument = (XmlDocument)INData.Clone();
			XmlNode documentElement = xmlDocument.DocumentElement;
			if (!this.ReplaceTextInNodes(ref documentElement, ad.ResourceStrings.vr(216), shortISO))
			{
				return false;
			}
			if (!this.ReplaceTextInNodes(ref documentElement, ad.ResourceStrings.vr(206), shortISO))
			{
				return false;
			}
			// Saving happens only after both passes succeed, so an exception in either pass leaves
			// OUTData unwritten.
			xmlDocument.Save(OUTData);
			return true;
		}
	}
}
