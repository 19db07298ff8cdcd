namespace QnSy
{
	/// <summary>
	/// An EAN-13 number: CountryCode, ManufacturerCode and ProductCode make its first 12 digits,
	/// and ChecksumDigit is their check digit, worked out whenever it is read while empty.
	/// </summary>
	public class BarcodeEan13
	{
		public string CountryCode = "";
		public string ManufacturerCode = "";
		public string ProductCode = "";
		public float Scale = 1;

		private string checksumDigit = "";

		public string ChecksumDigit
		{
			get
			{
				if (checksumDigit.Length < 1)
					checksumDigit = GetChecksumDigit(CountryCode + ManufacturerCode + ProductCode);
				return checksumDigit;
			}
			set
			{
				checksumDigit = value == null ? "" : value;
			}
		}

		/// <summary>
		/// The EAN-13 check digit of the code: its digits from the right are weighted 3, 1, 3, 1 ...,
		/// and the digit is what brings the sum up to a multiple of ten. "400638133393" gives "1".
		/// </summary>
		public static string GetChecksumDigit(string code)
		{
			int sum = 0;
			int weight = 3;
			for (int i = code.Length - 1; i >= 0; i--)
			{
				sum += (code[i] - '0') * weight;
				weight = 4 - weight;
			}
			return ((10 - sum % 10) % 10).ToString();
		}
	}
}
