namespace MutualClickClient.Output
{
	/// <summary>
	/// Pairs a product title with its link; either stays null until set.
	/// </summary>
	public class TbJjGoosInfo
	{
		private string TBGOODSLINK10;

		private string TITLE0;

		public string TBGOODSLINK
		{
			get
			{
				return TBGOODSLINK10;
			}
			set
			{
				TBGOODSLINK10 = value;
			}
		}

		public string TITLE
		{
			get
			{
				return TITLE0;
			}
			set
			{
				TITLE0 = value;
			}
		}
	}
}
