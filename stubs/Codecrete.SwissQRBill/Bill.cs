// Stand-in for Codecrete.SwissQRBill (Codecrete.SwissQRBill.Generator): the data of a Swiss QR bill
// (bill, addresses, alternative schemes, output format) and the helpers of Payments that the callers
// use (IBAN and reference formatting, ISO 11649 check).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text;

namespace Codecrete.SwissQRBill.Generator
{
	public enum Language { DE, FR, IT, RM, EN }
	public enum OutputSize { A4PortraitSheet, QrBillOnly, QrCodeOnly, QrBillExtraSpace, QrCodeWithQuietZone, PaymentPartOnly }
	public enum GraphicsFormat { PDF, SVG, PNG }
	public enum SeparatorType { None, DashedLine, DashedLineWithScissors, DottedLine, DottedLineWithScissors, SolidLine, SolidLineWithScissors }
	public enum AddressType { Undetermined, Structured, CombinedElements, Conflicting }
	public enum ReferenceType { NoReference, QrReference, CreditorReference }

	/// <summary>A creditor or debtor address, structured (street, house number, postal code, town) or combined (two address lines).</summary>
	public class Address
	{
		public string Name { get; set; }
		public string AddressLine1 { get; set; }
		public string AddressLine2 { get; set; }
		public string Street { get; set; }
		public string HouseNo { get; set; }
		public string PostalCode { get; set; }
		public string Town { get; set; }
		public string CountryCode { get; set; }

		public AddressType Type
		{
			get
			{
				bool lStrukturiert = !Leer(Street) || !Leer(HouseNo) || !Leer(PostalCode) || !Leer(Town);
				bool lKombiniert = !Leer(AddressLine1) || !Leer(AddressLine2);
				if (lStrukturiert && lKombiniert) return AddressType.Conflicting;
				if (lKombiniert) return AddressType.CombinedElements;
				return lStrukturiert ? AddressType.Structured : AddressType.Undetermined;
			}
		}

		internal bool IstLeer
		{
			get { return Leer(Name) && Leer(AddressLine1) && Leer(AddressLine2) && Leer(Street) && Leer(HouseNo) && Leer(PostalCode) && Leer(Town) && Leer(CountryCode); }
		}

		internal static bool Leer(string pText) { return string.IsNullOrWhiteSpace(pText); }
	}

	/// <summary>An alternative payment procedure printed below the bill (e.g. eBill).</summary>
	public class AlternativeScheme
	{
		public string Name { get; set; }
		public string Instruction { get; set; }
	}

	/// <summary>How the bill is drawn: size, language, separator, margins.</summary>
	public class BillFormat
	{
		/// <summary>Default left and right margin of the payment part, in mm.</summary>
		public const double DefaultMarginWidth = 5.0;

		public OutputSize OutputSize { get; set; } = OutputSize.QrBillOnly;
		public Language Language { get; set; } = Language.EN;
		public SeparatorType SeparatorType { get; set; } = SeparatorType.DashedLineWithScissors;
		public string FontFamily { get; set; } = "Helvetica,Arial,\"Liberation Sans\"";
		public GraphicsFormat GraphicsFormat { get; set; } = GraphicsFormat.SVG;
		public double MarginLeft { get; set; } = DefaultMarginWidth;
		public double MarginRight { get; set; } = DefaultMarginWidth;
		public int Resolution { get; set; } = 144;
	}

	/// <summary>The data of a QR bill.</summary>
	public class Bill
	{
		public string Version { get; set; } = "0200";
		public decimal? Amount { get; set; }
		public string Currency { get; set; } = "CHF";
		public string Account { get; set; }
		public Address Creditor { get; set; } = new Address();
		public string Reference { get; set; }
		public Address Debtor { get; set; }
		public string UnstructuredMessage { get; set; }
		public string BillInformation { get; set; }
		public List<AlternativeScheme> AlternativeSchemes { get; set; } = new List<AlternativeScheme>();
		public BillFormat Format { get; set; } = new BillFormat();

		public ReferenceType ReferenceType
		{
			get
			{
				if (Address.Leer(Reference)) return ReferenceType.NoReference;
				return Payments.OhneLeerzeichen(Reference).StartsWith("RF", StringComparison.OrdinalIgnoreCase) ? ReferenceType.CreditorReference : ReferenceType.QrReference;
			}
		}
	}

	/// <summary>Checks and formatting of account numbers and payment references.</summary>
	public static class Payments
	{
		/// <summary>An IBAN in blocks of four characters ("CH44 3199 9123 0008 8901 2").</summary>
		public static string FormatIban(string iban)
		{
			return InBlöcken(OhneLeerzeichen(iban), 4, false);
		}

		/// <summary>A QR reference in blocks of five digits counted from the end ("21 00000 00003 13947 14300 09017").</summary>
		public static string FormatQrReferenceNumber(string referenceNo)
		{
			return InBlöcken(OhneLeerzeichen(referenceNo), 5, true);
		}

		/// <summary>True for a creditor reference (ISO 11649): "RF", two check digits, up to 21 letters or digits, modulo 97 = 1.</summary>
		public static bool IsValidIso11649Reference(string reference)
		{
			string lReferenz = OhneLeerzeichen(reference).ToUpperInvariant();
			if (lReferenz.Length < 5 || lReferenz.Length > 25 || !lReferenz.StartsWith("RF") || !char.IsDigit(lReferenz[2]) || !char.IsDigit(lReferenz[3]))
				return false;
			if (!lReferenz.All(c => (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9')))
				return false;
			return Modulo97(lReferenz.Substring(4) + lReferenz.Substring(0, 4)) == 1;
		}

		/// <summary>True for an IBAN with a correct check (modulo 97 = 1).</summary>
		internal static bool IstGültigeIban(string pIban)
		{
			string lIban = OhneLeerzeichen(pIban).ToUpperInvariant();
			if (lIban.Length < 5 || lIban.Length > 34 || !char.IsLetter(lIban[0]) || !char.IsLetter(lIban[1]) || !char.IsDigit(lIban[2]) || !char.IsDigit(lIban[3]))
				return false;
			if (!lIban.All(c => (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9')))
				return false;
			return Modulo97(lIban.Substring(4) + lIban.Substring(0, 4)) == 1;
		}

		/// <summary>A QR-IBAN has an institution id (positions 5 to 9) from 30000 to 31999.</summary>
		internal static bool IstQrIban(string pIban)
		{
			string lIban = OhneLeerzeichen(pIban);
			int lIid;
			return lIban.Length >= 9 && int.TryParse(lIban.Substring(4, 5), out lIid) && lIid >= 30000 && lIid <= 31999;
		}

		/// <summary>A QR reference: 27 digits whose last is the recursive modulo-10 check digit of the others.</summary>
		internal static bool IstGültigeQrReferenz(string pReferenz)
		{
			string lReferenz = OhneLeerzeichen(pReferenz);
			if (lReferenz.Length != 27 || !lReferenz.All(char.IsDigit))
				return false;
			int[] lTabelle = { 0, 9, 4, 6, 8, 2, 7, 1, 3, 5 };
			int lÜbertrag = 0;
			for (int i = 0; i < 26; i++)
				lÜbertrag = lTabelle[(lÜbertrag + (lReferenz[i] - '0')) % 10];
			return (10 - lÜbertrag) % 10 == lReferenz[26] - '0';
		}

		internal static string OhneLeerzeichen(string pText)
		{
			return pText == null ? string.Empty : new string(pText.Where(c => !char.IsWhiteSpace(c)).ToArray());
		}

		private static int Modulo97(string pText)
		{
			StringBuilder lZiffern = new StringBuilder();
			foreach (char c in pText)
				lZiffern.Append(char.IsDigit(c) ? c.ToString() : (c - 'A' + 10).ToString());
			return (int)(BigInteger.Parse(lZiffern.ToString()) % 97);
		}

		private static string InBlöcken(string pText, int pBlock, bool pVonHinten)
		{
			StringBuilder lErgebnis = new StringBuilder();
			int lErster = pVonHinten ? pText.Length % pBlock : 0;
			for (int i = 0; i < pText.Length; i++)
			{
				bool lBlockAnfang = pVonHinten ? (i >= lErster && (i - lErster) % pBlock == 0) : i % pBlock == 0;
				if (i > 0 && lBlockAnfang)
					lErgebnis.Append(' ');
				lErgebnis.Append(pText[i]);
			}
			return lErgebnis.ToString();
		}
	}
}
