/*
 * Mutable pair of one character key and one string value, with plain properties and no checks.
 */
namespace O.FundGroupCommon
{
	public class LocalDictionary
	{
		private char _key;

		private string _value;

		public char Key
		{
			get
			{
				return this._key;
			}
			set
			{
				this._key = value;
			}
		}

		public string Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
	}
}
