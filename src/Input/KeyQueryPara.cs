using MutualClickClient.Input;

namespace MutualClickClient.Input
{
	/// <summary>
	/// Keyword query filters; the paging fields come from PageRuest. Unset filters stay null, false
	/// or zero.
	/// </summary>
	public class KeyQueryPara : PageRuest
	{
		private bool allowDisable1;

		private int clickType1;

		private string key10;

		private string key11;

		private string userName1;

		public bool allowDisable
		{
			get
			{
				return allowDisable1;
			}
			set
			{
				allowDisable1 = value;
			}
		}

		public int clickType
		{
			get
			{
				return clickType1;
			}
			set
			{
				clickType1 = value;
			}
		}

		public string key
		{
			get
			{
				return key10;
			}
			set
			{
				key10 = value;
			}
		}

		public string key1
		{
			get
			{
				return key11;
			}
			set
			{
				key11 = value;
			}
		}

		public string userName
		{
			get
			{
				return userName1;
			}
			set
			{
				userName1 = value;
			}
		}
	}
}
