/*
 * Holds three strings, an integer and a flag as settable properties, in addition to whatever
 * PageRuest supplies. Each accessor reads or writes its own backing field directly, with no
 * checks.
 */
namespace MutualClickClient.Input
{
	/// <summary>
	/// Strings left unset stay null; allowDisable and clickType stay false and 0 until assigned.
	/// </summary>
	public class KeyQueryPara : PageRuest
	{
		private bool _allowDisable;

		private int _clickType;

		private string _key;

		private string _key1;

		private string _userName;

		public bool allowDisable
		{
			get
			{
				return _allowDisable;
			}
			set
			{
				_allowDisable = value;
			}
		}

		public int clickType
		{
			get
			{
				return _clickType;
			}
			set
			{
				_clickType = value;
			}
		}

		public string key
		{
			get
			{
				return _key;
			}
			set
			{
				_key = value;
			}
		}

		public string key1
		{
			get
			{
				return _key1;
			}
			set
			{
				_key1 = value;
			}
		}

		public string userName
		{
			get
			{
				return _userName;
			}
			set
			{
				_userName = value;
			}
		}
	}
}
