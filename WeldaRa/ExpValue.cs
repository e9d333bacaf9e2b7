/*
 * Wraps one setting value with a flag for whether it was ever given, and exposes it to
 * XmlSerializer as invariant-culture element text. So "1.5" reads the same on any locale, and an
 * unset value writes no text.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace WeldaRa
{
	/// <summary>
	/// 設定ファイルの1項目。XmlSerializer は値を要素のテキストとして書く。
	/// 値が無い(未設定の)項目は get(既定値) で既定値を返す。
	/// </summary>
	public class ExpValue<T>
	{
		private T storedValue;
		private bool isSet;

		public ExpValue()
		{
		}

		public ExpValue(T initValue)
		{
			set(initValue);
		}

		[XmlText]
		public string Text
		{
			// Null for an unset value means the serializer writes no text for it.
			get { return isSet ? Convert.ToString(storedValue, CultureInfo.InvariantCulture) : null; }
			set
			{
				isSet = value != null;
				// Text that does not convert to T makes ChangeType throw, leaving the previous
				// value in place.
				this.storedValue = isSet ? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture) : default(T);
			}
		}

		public T get()
		{
			// isSet is not checked here: an unset ExpInt gives 0 from get() but 5 from get(5).
			return storedValue;
		}

		public T get(T defaultValue)
		{
			return isSet ? storedValue : defaultValue;
		}

		public void set(T newValue)
		{
			storedValue = newValue;
			isSet = true;
		}
	}

	public class ExpString : ExpValue<string>
	{
		/// <summary>文字列は空文字で始まる(get() が null を返さない)。</summary>
		public ExpString() : base("") { }
		public ExpString(string initValue) : base(initValue) { }
	}

	public class ExpInt : ExpValue<int>
	{
		public ExpInt() { }
		public ExpInt(int initValue) : base(initValue) { }
	}

	public class ExpDouble : ExpValue<double>
	{
		public ExpDouble() { }
		public ExpDouble(double initValue) : base(initValue) { }
	}

	public class ExpBool : ExpValue<bool>
	{
		public ExpBool() { }
		public ExpBool(bool initValue) : base(initValue) { }
	}
}
