// Stand-in for Codecrete.SwissQRBill: the canvas interface, the PNG canvas
// (Codecrete.SwissQRBill.Windows.PNGCanvas, drawn with System.Drawing) and the layout of receipt and
// payment part with the QR code (made with QRCoder) in the bill's language.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using Codecrete.SwissQRBill.Generator;
using Codecrete.SwissQRBill.Generator.Canvas;
using QRCoder;

namespace Codecrete.SwissQRBill.Generator.Canvas
{
	/// <summary>A drawing surface; coordinates in mm from the top left corner, font sizes in pt.</summary>
	public interface ICanvas : IDisposable
	{
		/// <summary>
		/// This stub's canvas has only these four drawing calls. The library's ICanvas is path
		/// based, with members such as MoveTo, LineTo, FillPath and StrokePath, so code written
		/// against those members finds no match here.
		/// </summary>
		void PutText(string text, double x, double y, double fontSize, bool isBold);
		void DrawLine(double x1, double y1, double x2, double y2, double lineWidth, bool dashed);
		void FillRectangle(double x, double y, double width, double height, Color color);
		void DrawRectangle(double x, double y, double width, double height, double lineWidth);
	}
}

namespace Codecrete.SwissQRBill.Windows
{
	/// <summary>A canvas that draws into a bitmap and writes it as PNG.</summary>
	public class PNGCanvas : ICanvas
	{
		private readonly Bitmap mBild;
		private readonly Graphics mGrafik;
		private readonly double mPixelProMm;
		private readonly string mSchriftart;

		public PNGCanvas(double width, double height, int resolution, string fontFamilyList)
		{
			mPixelProMm = resolution / 25.4;
			mBild = new Bitmap(Math.Max(1, (int)Math.Round(width * mPixelProMm)), Math.Max(1, (int)Math.Round(height * mPixelProMm)));
			mBild.SetResolution(resolution, resolution);
			mGrafik = Graphics.FromImage(mBild);
			mGrafik.SmoothingMode = SmoothingMode.AntiAlias;
			mGrafik.Clear(Color.White);
			mSchriftart = WähleSchriftart(fontFamilyList);
		}

		private static string WähleSchriftart(string pListe)
		{
			foreach (string lName in (pListe ?? string.Empty).Split(','))
			{
				string lFamilie = lName.Trim().Trim('"');
				if (lFamilie.Length == 0)
					continue;
				try
				{
					using (FontFamily lGefunden = new FontFamily(lFamilie))
						return lGefunden.Name;
				}
				catch (ArgumentException)
				{
				}
			}
			return FontFamily.GenericSansSerif.Name;
		}

		private float Px(double pMm) { return (float)(pMm * mPixelProMm); }

		public void PutText(string text, double x, double y, double fontSize, bool isBold)
		{
			using (Font lSchrift = new Font(mSchriftart, (float)fontSize, isBold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point))
				mGrafik.DrawString(text, lSchrift, Brushes.Black, Px(x), Px(y));
		}

		public void DrawLine(double x1, double y1, double x2, double y2, double lineWidth, bool dashed)
		{
			using (Pen lStift = new Pen(Color.Black, Math.Max(1F, Px(lineWidth * 25.4 / 72))))
			{
				if (dashed)
					lStift.DashStyle = DashStyle.Dash;
				mGrafik.DrawLine(lStift, Px(x1), Px(y1), Px(x2), Px(y2));
			}
		}

		public void FillRectangle(double x, double y, double width, double height, Color color)
		{
			using (SolidBrush lPinsel = new SolidBrush(color))
				mGrafik.FillRectangle(lPinsel, Px(x), Px(y), Px(width), Px(height));
		}

		public void DrawRectangle(double x, double y, double width, double height, double lineWidth)
		{
			using (Pen lStift = new Pen(Color.Black, Math.Max(1F, Px(lineWidth * 25.4 / 72))))
				mGrafik.DrawRectangle(lStift, Px(x), Px(y), Px(width), Px(height));
		}

		/// <summary>Writes the drawing as PNG.</summary>
		public void WriteTo(Stream stream)
		{
			mGrafik.Flush();
			mBild.Save(stream, ImageFormat.Png);
			if (stream.CanSeek)
				stream.Position = 0;
		}

		public byte[] ToByteArray()
		{
			using (MemoryStream lStream = new MemoryStream())
			{
				WriteTo(lStream);
				return lStream.ToArray();
			}
		}

		public void SaveAs(string path)
		{
			using (FileStream lStream = new FileStream(path, FileMode.Create))
				WriteTo(lStream);
		}

		public void Dispose()
		{
			mGrafik.Dispose();
			mBild.Dispose();
		}
	}
}

namespace Codecrete.SwissQRBill.Generator
{
	/// <summary>Lays out receipt (62 mm) and payment part (148 mm) of a 105 mm high bill, or the QR code alone.</summary>
	internal class Zeichner
	{
		private readonly Bill mBill;
		private readonly ICanvas mCanvas;
		private readonly Dictionary<string, string> mTexte;

		public Zeichner(Bill pBill, ICanvas pCanvas)
		{
			mBill = pBill;
			mCanvas = pCanvas;
			mTexte = Texte(pBill.Format.Language);
		}

		public void Zeichne()
		{
			switch (mBill.Format.OutputSize)
			{
				case OutputSize.QrCodeOnly:
				// A quiet zone is not drawn here: this case draws the same 46 mm code at the
				// origin as QrCodeOnly. The library draws this output as a 56 mm square, with a 5
				// mm white margin around the code.
				case OutputSize.QrCodeWithQuietZone:
					ZeichneQrCode(0, 0, 46);
					return;
				case OutputSize.QrBillExtraSpace:
					ZeichneRechnung(5);
					return;
				case OutputSize.A4PortraitSheet:
					ZeichneRechnung(192);
					return;
				// PaymentPartOnly falls into this case and draws the receipt as well. The library
				// draws only the 148 mm payment part for that size.
				default:
					ZeichneRechnung(0);
					return;
			}
		}

		private void ZeichneRechnung(double pOben)
		{
			SeparatorType lTrenner = mBill.Format.SeparatorType;
			if (lTrenner != SeparatorType.None)
			{
				// Dotted separator types come out as dashed lines here, and the WithScissors types
				// draw no scissors symbol. The library draws dotted lines for the dotted types and
				// adds the scissors symbol.
				bool lGestrichelt = lTrenner != SeparatorType.SolidLine && lTrenner != SeparatorType.SolidLineWithScissors;
				if (pOben > 0)
					mCanvas.DrawLine(0, pOben, 210, pOben, 0.5, lGestrichelt);
				mCanvas.DrawLine(62, pOben, 62, pOben + 105, 0.5, lGestrichelt);
			}
			ZeichneEmpfangsschein(mBill.Format.MarginLeft, pOben);
			ZeichneZahlteil(67, pOben);
		}

		private void ZeichneEmpfangsschein(double pX, double pOben)
		{
			double lY = pOben + 5;
			mCanvas.PutText(mTexte["receipt"], pX, lY, 11, true);
			lY += 7;
			lY = Block(pX, lY, mTexte["account"], 6, 8, KontoUndAdresse());
			if (mBill.Reference != null)
				lY = Block(pX, lY, mTexte["reference"], 6, 8, new[] { Referenz() });
			if (mBill.Debtor != null)
				Block(pX, lY, mTexte["payableBy"], 6, 8, Adresse(mBill.Debtor));
			else
			{
				mCanvas.PutText(mTexte["payableByName"], pX, lY, 6, true);
				// A closed rectangle is drawn for the blank debtor field. The library draws only
				// corner marks for such fields, and the same difference applies to the payment
				// part and to the empty amount field.
				mCanvas.DrawRectangle(pX, lY + 3, 52, 20, 0.75);
			}
			ZeichneBetrag(pX, pOben + 68, 6, 8);
			mCanvas.PutText(mTexte["acceptancePoint"], pX + 30, pOben + 82, 6, true);
		}

		private void ZeichneZahlteil(double pX, double pOben)
		{
			mCanvas.PutText(mTexte["paymentPart"], pX, pOben + 5, 11, true);
			ZeichneQrCode(pX, pOben + 17, 46);
			ZeichneBetrag(pX, pOben + 68, 8, 10);
			double lSpalte = pX + 51;
			double lY = pOben + 5;
			lY = Block(lSpalte, lY, mTexte["account"], 8, 10, KontoUndAdresse());
			if (mBill.Reference != null)
				lY = Block(lSpalte, lY, mTexte["reference"], 8, 10, new[] { Referenz() });
			List<string> lZusatz = new[] { mBill.UnstructuredMessage, mBill.BillInformation }.Where(t => t != null).ToList();
			if (lZusatz.Count > 0)
				lY = Block(lSpalte, lY, mTexte["additionalInformation"], 8, 10, lZusatz);
			if (mBill.Debtor != null)
				Block(lSpalte, lY, mTexte["payableBy"], 8, 10, Adresse(mBill.Debtor));
			else
			{
				mCanvas.PutText(mTexte["payableByName"], lSpalte, lY, 8, true);
				mCanvas.DrawRectangle(lSpalte, lY + 4, 65, 25, 0.75);
			}
			double lUnten = pOben + 92;
			foreach (AlternativeScheme lSchema in mBill.AlternativeSchemes ?? new List<AlternativeScheme>())
			{
				mCanvas.PutText((lSchema.Name ?? string.Empty) + ": " + lSchema.Instruction, pX, lUnten, 7, false);
				lUnten += 3.5;
			}
		}

		private void ZeichneBetrag(double pX, double pY, double pTitel, double pText)
		{
			mCanvas.PutText(mTexte["currency"], pX, pY, pTitel, true);
			mCanvas.PutText(mTexte["amount"], pX + 15, pY, pTitel, true);
			mCanvas.PutText(mBill.Currency, pX, pY + 4, pText, false);
			if (mBill.Amount.HasValue)
				mCanvas.PutText(mBill.Amount.Value.ToString("#,##0.00", new NumberFormatInfo { NumberGroupSeparator = " ", NumberDecimalSeparator = "." }), pX + 15, pY + 4, pText, false);
			else
				mCanvas.DrawRectangle(pX + 15, pY + 4, 30, 10, 0.75);
		}

		/// <summary>A heading and its lines; returns the height below.</summary>
		private double Block(double pX, double pY, string pTitel, double pTitelGrösse, double pTextGrösse, IEnumerable<string> pZeilen)
		{
			mCanvas.PutText(pTitel, pX, pY, pTitelGrösse, true);
			double lZeile = pTextGrösse * 0.45;
			pY += pTitelGrösse * 0.45;
			foreach (string lText in pZeilen)
			{
				mCanvas.PutText(lText, pX, pY, pTextGrösse, false);
				pY += lZeile;
			}
			return pY + lZeile;
		}

		private string Referenz()
		{
			return mBill.ReferenceType == ReferenceType.QrReference ? Payments.FormatQrReferenceNumber(mBill.Reference) : Payments.FormatIban(mBill.Reference);
		}

		private IEnumerable<string> KontoUndAdresse()
		{
			return new[] { Payments.FormatIban(mBill.Account) }.Concat(Adresse(mBill.Creditor));
		}

		private static IEnumerable<string> Adresse(Address pAdresse)
		{
			List<string> lZeilen = new List<string> { pAdresse.Name };
			if (pAdresse.Type == AddressType.CombinedElements)
			{
				lZeilen.Add(pAdresse.AddressLine1);
				lZeilen.Add(pAdresse.AddressLine2);
			}
			else
			{
				lZeilen.Add(string.Join(" ", new[] { pAdresse.Street, pAdresse.HouseNo }.Where(t => t != null)));
				lZeilen.Add(string.Join(" ", new[] { pAdresse.PostalCode, pAdresse.Town }.Where(t => t != null)));
			}
			if (pAdresse.CountryCode != "CH" && pAdresse.CountryCode != "LI")
				lZeilen.Add(pAdresse.CountryCode);
			return lZeilen.Where(z => !string.IsNullOrWhiteSpace(z));
		}

		/// <summary>The QR code (error correction M) with the Swiss cross in its centre.</summary>
		private void ZeichneQrCode(double pX, double pY, double pGrösse)
		{
			using (QRCodeGenerator lGenerator = new QRCodeGenerator())
			using (QRCodeData lDaten = lGenerator.CreateQrCode(QRBill.EncodeQrCodeText(mBill), QRCodeGenerator.ECCLevel.M, true))
			{
				List<System.Collections.BitArray> lMatrix = lDaten.ModuleMatrix;
				int lRand = 4;
				int lAnzahl = lMatrix.Count - 2 * lRand;
				double lModul = pGrösse / lAnzahl;
				for (int y = 0; y < lAnzahl; y++)
				{
					for (int x = 0; x < lAnzahl; x++)
					{
						if (lMatrix[y + lRand][x + lRand])
							mCanvas.FillRectangle(pX + x * lModul, pY + y * lModul, lModul, lModul, Color.Black);
					}
				}
			}
			double lKreuz = 7;
			double lKx = pX + (pGrösse - lKreuz) / 2;
			double lKy = pY + (pGrösse - lKreuz) / 2;
			mCanvas.FillRectangle(lKx - 0.5, lKy - 0.5, lKreuz + 1, lKreuz + 1, Color.White);
			mCanvas.FillRectangle(lKx, lKy, lKreuz, lKreuz, Color.Black);
			double lBalken = lKreuz * 0.2;
			double lLänge = lKreuz * 0.6;
			mCanvas.FillRectangle(lKx + (lKreuz - lBalken) / 2, lKy + (lKreuz - lLänge) / 2, lBalken, lLänge, Color.White);
			mCanvas.FillRectangle(lKx + (lKreuz - lLänge) / 2, lKy + (lKreuz - lBalken) / 2, lLänge, lBalken, Color.White);
		}

		private static Dictionary<string, string> Texte(Language pSprache)
		{
			string[] lSchlüssel = { "receipt", "paymentPart", "account", "reference", "additionalInformation", "payableBy", "payableByName", "currency", "amount", "acceptancePoint" };
			string[] lTexte;
			switch (pSprache)
			{
				case Language.DE:
					lTexte = new[] { "Empfangsschein", "Zahlteil", "Konto / Zahlbar an", "Referenz", "Zusätzliche Informationen", "Zahlbar durch", "Zahlbar durch (Name/Adresse)", "Währung", "Betrag", "Annahmestelle" };
					break;
				case Language.FR:
					lTexte = new[] { "Récépissé", "Section paiement", "Compte / Payable à", "Référence", "Informations supplémentaires", "Payable par", "Payable par (nom/adresse)", "Monnaie", "Montant", "Point de dépôt" };
					break;
				case Language.IT:
					lTexte = new[] { "Ricevuta", "Sezione pagamento", "Conto / Pagabile a", "Riferimento", "Informazioni supplementari", "Pagabile da", "Pagabile da (nome/indirizzo)", "Valuta", "Importo", "Punto di accettazione" };
					break;
				case Language.RM:
					lTexte = new[] { "Quittanza", "Part da pajament", "Conto / Da pajar a", "Referenza", "Infurmaziuns supplementaras", "Da pajar da", "Da pajar da (num/adressa)", "Valuta", "Import", "Post da consegna" };
					break;
				default:
					lTexte = new[] { "Receipt", "Payment part", "Account / Payable to", "Reference", "Additional information", "Payable by", "Payable by (name/address)", "Currency", "Amount", "Acceptance point" };
					break;
			}
			Dictionary<string, string> lErgebnis = new Dictionary<string, string>();
			for (int i = 0; i < lSchlüssel.Length; i++)
				lErgebnis.Add(lSchlüssel[i], lTexte[i]);
			return lErgebnis;
		}
	}
}
