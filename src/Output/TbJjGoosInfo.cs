/*
 * Holds two strings as plain get/set properties; both stay null until assigned.
 */
namespace MutualClickClient.Output
{
	public class TbJjGoosInfo
	{
		private string _TBGOODSLINK;

		private string _TITLE;

		public string TBGOODSLINK
		{
			get
			{
				return _TBGOODSLINK;
			}
			set
			{
				_TBGOODSLINK = value;
			}
		}

		public string TITLE
		{
			get
			{
				return _TITLE;
			}
			set
			{
				_TITLE = value;
			}
		}
	}
}
