namespace BrimeVio.Biz
{
    /// <summary>
    /// 报价信息扩展属性可选项实体类
    /// </summary>
	public class InfoPropertyChoice
	{
		/// <summary>
		/// 可选项标识
		/// </summary>
		private int iD;
		/// <summary>
		/// 所属扩展属性标识
		/// </summary>
		private int infoPropertyID;
		/// <summary>
		/// 可选项名称
		/// </summary>
		private string choiceName;
		/// <summary>
		/// 排序值
		/// </summary>
		private int sortOrder;

		/// <summary>
		/// ID has only a getter, so only the mapper assigns it.
		/// </summary>
		public int ID
		{
			get {return iD;}
		}

		public int InfoPropertyID
		{
			get { return infoPropertyID; }
			set {infoPropertyID = value; }
		}
		
		public string ChoiceName
		{
			get { return choiceName; }
			set {choiceName = value; }
		}
		
		/// <summary>
		/// SortOrder orders the choices belonging to one InfoPropertyID.
		/// </summary>
		public int SortOrder
		{
			get { return sortOrder; }
			set {sortOrder = value; }
		}
		
	}
}
