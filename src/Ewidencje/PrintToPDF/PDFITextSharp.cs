/*
 * Builds a landscape A4 PDF from a list of records and offers it for saving, optionally placing
 * each record's change history under it. GeneratePDF picks the visible columns, their captions and
 * the summed columns from each property's ColumnSettingsAttribute, in the order given by
 * GetBasePropertiesFirst. It fills one large table, then cuts it into pages by row height and into
 * column slices, repeating its two header rows on each page. SaveReport writes the bytes and uses
 * the static settings field that GeneratePDF sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Ewidencje;
using EwidencjeNET.Messages;
using EwidencjeNET.Models;
using EwidencjeNET.PrintToPDF;
using GalaSoft.MvvmLight.Messaging;
using Ewidencje.Models;
using Ewidencje.Database;
using Ewidencje.Extensions;

namespace Ewidencje.PrintToPDF
{
    public static class PDFITextSharp
    {
        /// <summary>
        /// Set by GeneratePDF and read by SaveReport, so SaveReport needs an earlier GeneratePDF
        /// call.
        /// </summary>
        static SettingsContext _settings;

        /// <summary>
        /// Gap in points between stacked tables.
        /// </summary>
        private static readonly int SpaceBetweenTables = 15;
        private static readonly string DateFormat = "dd.MM.yyyy";

        private static readonly iTextSharp.text.BaseColor ChangeLogEntryColor = new iTextSharp.text.BaseColor(255, 220, 220);

        /// <summary>
        /// dane must be non-empty, because the columns come from the runtime type of its first
        /// item. numOfPages is the wanted number of column slices and may be lowered.
        /// </summary>
        static public void GeneratePDF<T>(List<T> dane, List<ChangeLog> changes, UserRegister userReg, int numOfPages, bool containsChangeLogs, DateTime dateFrom, DateTime dateTo, SettingsContext settings, bool includeDateRange) where T: BaseDataModel
        {
            _settings = settings;

            var dataType = dane[0].GetType();
            var tempInfos = GetBasePropertiesFirst(dataType);

            var propInfos = new List<Tuple<string, ColumnSettingsAttribute>>();
            foreach (var x in tempInfos)
            {
                // Every property, hidden ones too, must carry a ColumnSettingsAttribute, or the
                // lookup by type name throws.
                var atts = dataType.GetProperty(x.Name).GetCustomAttributes(false).ToDictionary(a => a.GetType().Name, a => a);
                propInfos.Add(new Tuple<string, ColumnSettingsAttribute>(x.Name, (ColumnSettingsAttribute)atts["ColumnSettingsAttribute"]));
            }
            // Filtering keeps the tempInfos order, so the caption loop and the cell loops over
            // tempInfos match column by column.
            propInfos = propInfos.Where(x => x.Item2.Visible).ToList();
            var names = propInfos.Select(x => x.Item1).ToList();

            using (var memoryStream = new MemoryStream())
            {
                Document document = new Document();
                document.SetPageSize(PageSize.A4.Rotate());
                PdfWriter writer = PdfWriter.GetInstance(document, memoryStream);
                writer.PageEvent = new PDFFooterPageEvent();
                document.Open();


                // CP1250 with an embedded font renders Polish letters; the font file is read from
                // the fixed Windows fonts path.
                BaseFont baseFont = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.CP1250, BaseFont.EMBEDDED);
                var fontSmall = new iTextSharp.text.Font(baseFont, 7);
                var fontSmallHeader = new iTextSharp.text.Font(baseFont, 7, iTextSharp.text.Font.BOLD);
                var fontSmallStrikethrough = new iTextSharp.text.Font(baseFont, 7, iTextSharp.text.Font.STRIKETHRU);

                var tableHeaderTitle = new PdfPTable(1);
                tableHeaderTitle.DefaultCell.Border = 0;

                tableHeaderTitle.AddCell(new PdfPCell(new Phrase(userReg.OfficialTemplateName, new iTextSharp.text.Font(baseFont, 12, iTextSharp.text.Font.BOLD)))
                {
                    HorizontalAlignment = Element.ALIGN_CENTER,
                    VerticalAlignment = Element.ALIGN_CENTER,
                    Border = 0
                });

                if (includeDateRange)
                {
                    var extra = String.Format("za okres od {1} do {2}", DateTime.Now.ToString(DateFormat), dateFrom.ToString(DateFormat), dateTo.ToString(DateFormat));
                    tableHeaderTitle.AddCell(new PdfPCell(new Phrase(extra, new iTextSharp.text.Font(baseFont, 10, iTextSharp.text.Font.NORMAL)))
                    {
                        HorizontalAlignment = Element.ALIGN_CENTER,
                        VerticalAlignment = Element.ALIGN_CENTER,
                        Border = 0
                    });
                }


                // With no header fields the table still needs one column and stays empty;
                // otherwise keys fill row one and values fill row two.
                PdfPTable tableHeaders = new PdfPTable(userReg.HeaderFields.Count > 0 ? userReg.HeaderFields.Count : 1);

                foreach (var x in userReg.HeaderFields)
                {
                    tableHeaders.AddCell(new PdfPCell(new Phrase(x.Key, fontSmallHeader))
                    {
                        HorizontalAlignment = Element.ALIGN_CENTER,
                        VerticalAlignment = Element.ALIGN_MIDDLE,
                        BackgroundColor = iTextSharp.text.BaseColor.White,
                        Border = 0
                    });
                }

				foreach (var x in userReg.HeaderFields)
				{
					tableHeaders.AddCell(new PdfPCell(new Phrase(x.Value, fontSmall))
					{
						HorizontalAlignment = Element.ALIGN_CENTER,
						VerticalAlignment = Element.ALIGN_MIDDLE,
						BackgroundColor = iTextSharp.text.BaseColor.White,
                        Border = 0
					});
				}

				// Rows 0 and 1, the captions and the column numbers 1 to n, are later repeated at
				// the top of every page.
				PdfPTable table = new PdfPTable(propInfos.Count);

				for (int i = 0; i < propInfos.Count(); i++) {
					table.AddCell(new PdfPCell(new Phrase(propInfos[i].Item2.Name, fontSmall)) {
						HorizontalAlignment = Element.ALIGN_CENTER,
						VerticalAlignment = Element.ALIGN_MIDDLE,
						BackgroundColor = iTextSharp.text.BaseColor.LightGray
					});
				}

				for (int i = 0; i < propInfos.Count(); i++) {
					table.AddCell(new PdfPCell(new Phrase((i + 1).ToString(), fontSmall)) {
						HorizontalAlignment = Element.ALIGN_CENTER,
						VerticalAlignment = Element.ALIGN_MIDDLE,
						BackgroundColor = iTextSharp.text.BaseColor.LightGray
					});
				}


				for (int i = 0; i<dane.Count; i++)
				{
					foreach(var pi in tempInfos)
					{
						if(names.Contains(pi.Name))
						{
							String text = "";
							if (pi.PropertyType == typeof(Boolean))
							{
								// Booleans print TAK or NIE, and null prints empty.
								text = (Boolean)pi.GetValue(dane[i], null) ? "TAK" : "NIE";
							}
							else
							{
								text = pi.GetValue(dane[i], null)?.ToString() ?? "";
							}

							// Summed columns are right-aligned, and records whose Uniewazniony is
							// TAK are struck through. When histories follow, a thicker top border
							// marks where each record starts.
							if (propInfos.Where(a => a.Item1 == pi.Name).FirstOrDefault().Item2.Podsumowanie)
							{
								table.AddCell(new PdfPCell(new Phrase(text, dane[i].Uniewazniony == "TAK" ? fontSmallStrikethrough : fontSmall))
								{
									HorizontalAlignment = Element.ALIGN_RIGHT,
									VerticalAlignment = Element.ALIGN_CENTER,
									BorderWidthTop = containsChangeLogs ? 1.5f : 0.5f
								});
							}
							else
							{
								table.AddCell(new PdfPCell(new Phrase(text, dane[i].Uniewazniony == "TAK" ? fontSmallStrikethrough : fontSmall))
								{
									HorizontalAlignment = Element.ALIGN_CENTER,
									VerticalAlignment = Element.ALIGN_CENTER,
									BorderWidthTop = containsChangeLogs ? 1.5f : 0.5f
								});
							}
						}
					}

					if(containsChangeLogs)
                    {
						// PrimaryKeyValue is text, so each change log must hold an integer key or
						// int.Parse throws.
						var logsForThisrecord = changes.Where(x => int.Parse(x.PrimaryKeyValue) == dane[i].ID).ToList();

						// Entries sharing a DataModyfikacji make one history row, and the rows run
						// newest first.
						var groupedByTime = logsForThisrecord.GroupBy(x => x.DataModyfikacji).Select(y => y.ToList()).ToList();
						var logSorted = groupedByTime.OrderByDescending(x => x.First().DataModyfikacji).ToList();

                        foreach (var x in logSorted)
                        {
							foreach (var pi in tempInfos)
							{
								if (names.Contains(pi.Name))
								{
									Boolean isHeader = true;
									String text = "";

                                    // Timestamp and user columns use the normal font; other
                                    // columns show that property's struck-through old value, or
                                    // stay empty if it did not change then.
                                    if(pi.Name == "DataModyfikacji")
                                    {
										text = x.FirstOrDefault()?.DataModyfikacji.ToString() ?? "";
										isHeader = false;
                                    }
									else if (pi.Name == "NazwaUzytkownika")
									{
										text = x.FirstOrDefault()?.NazwaUzytkownika.ToString() ?? "";
										isHeader = false;
									}
									else
                                    {
										text = x.Where(a => a.PropertyName == pi.Name).FirstOrDefault()?.OldValue ?? "";
									}

									table.AddCell(new PdfPCell(new Phrase(text, isHeader ? fontSmallStrikethrough : fontSmall))
									{
										HorizontalAlignment = Element.ALIGN_CENTER,
										VerticalAlignment = Element.ALIGN_CENTER,
										BackgroundColor = ChangeLogEntryColor
									});
								}
							}

						}
					}
				}

				foreach (PropertyInfo pi in tempInfos)
				{
					if (names.Contains(pi.Name))
					{
						String text = "";

						if (pi.Name == "IDWpisu")
						{
							text = "Razem: ";
						}

						if (propInfos.Where(a => a.Item1 == pi.Name).FirstOrDefault().Item2.Podsumowanie)
						{
							Double sum = 0.0;
							Boolean errorOccured = false;

							// Blank values are skipped, so 2, empty and 3 give 5. One value that
							// is not a double stops the loop and shows <błąd>.
							for (int i = 0; i < dane.Count; i++)
							{
								var val = pi.GetValue(dane[i], null);
								if(!String.IsNullOrWhiteSpace(val?.ToString()))
								{
									if (Double.TryParse(val.ToString(), out double v))
									{
										sum += v;
									}
									else
									{
										errorOccured = true;
										break;
									}
								}
							}

							text = errorOccured ? "<błąd>" : (sum.ToString());
						}

						table.AddCell(new PdfPCell(new Phrase(text, fontSmallHeader))
						{
							HorizontalAlignment = Element.ALIGN_RIGHT,
							VerticalAlignment = Element.ALIGN_CENTER,
							BorderWidthTop = 1.5f,
							BackgroundColor = iTextSharp.text.BaseColor.LightGray
						});
					}
				}

				PdfContentByte cb = writer.DirectContent;

				// Drawing starts near the page top and moves down by each table's height plus the
				// gap.
				float yPos = 550f;
				float xPos = 36f;

				tableHeaderTitle.TotalWidth = 750f;
				tableHeaderTitle.WriteSelectedRows(0, -1, xPos, yPos, cb);

				yPos = yPos - SpaceBetweenTables - tableHeaderTitle.TotalHeight;

				tableHeaders.TotalWidth = 750f;
				tableHeaders.WriteSelectedRows(0, -1, xPos, yPos, cb);

				// Kept to be reinserted before each page's rows.
				PdfPRow headerFirstRow = table.Rows[0];
				PdfPRow headerSecondRow = table.Rows[1];

				// Each slice keeps at least five columns: 12 columns with numOfPages 4 give 12/4 =
				// 3, then 12/3 = 4, and stop at 2 slices of 6.
				while ((propInfos.Count / numOfPages) < 5 && numOfPages > 1)
				{
					numOfPages--;
				}


				table.TotalWidth = 700 * numOfPages;

				// First-page row budget: what remains under the title and header-field tables
				// after the two repeated header rows.
				var maxPageHeight = 510 - headerFirstRow.MaxHeights - headerSecondRow.MaxHeights - tableHeaders.TotalHeight - SpaceBetweenTables * 2 - tableHeaderTitle.TotalHeight;

				int counter = 2; // zaczyna się od 1, ale dodajemy na poczatek dwa wiersze wiec startujemy od 2 bo inaczej ucięłoby ostatni wiersz
				int wholeTableCounter = 2;
				float tableHeightSum = 0;

				yPos = yPos - tableHeaders.TotalHeight - SpaceBetweenTables;

				// Rows gather until the next one would overflow; wholeTableCounter is the page's
				// first row and counter its exclusive end.
				for (int i = 2; i < table.Rows.Count; i++)
				{
					if (tableHeightSum + table.Rows[i].MaxHeights > maxPageHeight)
					{
						// Inserting the numbers row and then the captions row at the same index
						// puts them in order before the page's rows; counter and i move by two to
						// stay on the same rows.
						table.Rows.Insert(wholeTableCounter, headerSecondRow);
						table.Rows.Insert(wholeTableCounter, headerFirstRow);
						counter+=2;
						i+=2;

						for(int j = 0; j < numOfPages; j++)
						{
							// Slice j covers columns Count*j/n up to Count*(j+1)/n, so 12 columns
							// in 2 slices give 0 to 5 and 6 to 11, each on its own page.
							table.WriteSelectedRows(propInfos.Count * j / numOfPages, (propInfos.Count() * (j + 1) / numOfPages), wholeTableCounter, counter, xPos, yPos, cb);
                            document.NewPage();
                        }

						wholeTableCounter = counter;
						tableHeightSum = 0;
						// Later pages lack the title and header-field tables, so only the header
						// rows are subtracted and drawing restarts at y 550.
						maxPageHeight = 510 - headerFirstRow.MaxHeights - headerSecondRow.MaxHeights;
						yPos = 550;
					}


					// The row that forced the break opens the new page.
					tableHeightSum += table.Rows[i].MaxHeights;
					counter++;
				}

				// pozostałe wiersze
				if (tableHeightSum > 0)
				{
					table.Rows.Insert(wholeTableCounter, headerSecondRow);
					table.Rows.Insert(wholeTableCounter, headerFirstRow);
					counter+=2;


					for (int j = 0; j < numOfPages; j++)
					{
						table.WriteSelectedRows(propInfos.Count * j / numOfPages, (propInfos.Count() * (j+1) / numOfPages), wholeTableCounter, counter, xPos, yPos, cb);

						// There is no break after the last slice, so no blank page ends the
						// document.
						if (j + 1 != numOfPages)
						{
                            document.NewPage();
                        }
					}
				}

				// Closing first completes the PDF in the stream before its bytes are taken.
				document.Close();

				byte[] bytes = memoryStream.ToArray();

                string fileName = string.Format("ewidencja-{0}.pdf", DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"));

				string initDir = _settings.RecentSaveDirectory;

                if (Directory.Exists(initDir))
                {
                    SaveReport(bytes, fileName, initDir);
                }
                else
                {
					SaveReport(bytes, fileName);
				}
			}
		}

        /// <summary>
        /// Orders public properties by the depth of their declaring type, base classes first; the
        /// stable OrderBy keeps reflection order within one type.
        /// </summary>
        private static PropertyInfo[] GetBasePropertiesFirst(Type type)
        {
            List<Type> orderList = new List<Type>();
            var t = type;
            do
            {
                // Inserting at the front leaves the chain ordered from Object down to the given
                // type.
                orderList.Insert(0, t);
                t = t.BaseType;
            } while (t != null);

            // For exactly four types, Object, A, B and the given type, the middle two swap, so B's
            // properties come before A's.
            if (orderList.Count == 4)
			{
                var j = orderList[1];
                orderList[1] = orderList[2];
                orderList[2] = j;
			}

            return type.GetProperties().OrderBy(x => orderList.IndexOf(x.DeclaringType)).ToArray();
        }

        /// <summary>
        /// Only an exception while writing returns false; a cancelled dialog or a failed permission
        /// check returns true.
        /// </summary>
        static public Boolean SaveReport(byte[] content, string filename, string initDir = "")
        {
            Boolean success = true;

            var dlg = new Microsoft.Win32.SaveFileDialog
            {
                FileName = filename, // Default file name
                Filter = "Dokument PDF (*.pdf)|*.pdf|All files (*.*)|*.*" // Filter files by extension
			};

            if(!string.IsNullOrEmpty(initDir))
            {
                dlg.InitialDirectory = initDir;
            }

            // Show save file dialog box
            Nullable<bool> result = dlg.ShowDialog();

            // Runs at most once, because result is set to false at the end.
            while (result == true)
            {
                // Save document
                filename = dlg.FileName;

				string dirPath = new FileInfo(filename).Directory.FullName;

				System.Security.Permissions.FileIOPermission writePermission = new System.Security.Permissions.
					FileIOPermission(System.Security.Permissions.FileIOPermissionAccess.Write, dirPath);

				System.Security.PermissionSet ps = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.None);
				ps.AddPermission(writePermission);

				// The file is written only if write access to the chosen folder lies within the
				// AppDomain's granted permissions.
				if (ps.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet))
                {
                    try
                    {
                        using (FileStream fs = File.Create(filename))
                        {
                            fs.Write(content, 0, content.Length);

                            // Listeners get the saved path, and the folder is stored for the next
                            // dialog.
                            Messenger.Default.Send<MsgReportGenerated>(new MsgReportGenerated()
                            {
                                ReportPath = filename
                            });

                            _settings.RecentSaveDirectory = dirPath;
                        }
                    }
                    catch
                    {
                        // Any failure while creating or writing the file is reported as missing
                        // permissions.
                        success = false;
                        Messenger.Default.Send<MsgNoPermissions>(new MsgNoPermissions());
                    }
                }
                else
                {
                    Messenger.Default.Send<MsgNoPermissions>(new MsgNoPermissions());
                }

                result = false;
            }

            return success;
        }
    }
}
