namespace BrimeVio.Biz
{
    /// <summary>
    /// 报价/公司信息/个人信息 扩展属性值实体类
    /// </summary>
	public class InfoPropertyValue
	{
		/// <summary>
		/// 标识
		/// </summary>
		private int iD;
		/// <summary>
		/// 报价标识
		/// </summary>
		private int fileID;
		/// <summary>
		/// 信息扩展属性标识
		/// </summary>
		private int infoPropertyID;
		/// <summary>
		/// 属性值
		/// </summary>
		private string propertyValue;
		/// <summary>
		/// 属性可选项值
		/// </summary>
		private int propertyChoiceID;

		/// <summary>
		/// ID is read-only and comes from the mapper.
		/// </summary>
		public int ID
		{
			get {return iD;}
		}

		/// <summary>
		/// FileID holds the owning quote or record id, whatever the field name suggests.
		/// </summary>
		public int FileID
		{
			get { return fileID; }
			set {fileID = value; }
		}
		
		public int InfoPropertyID
		{
			get { return infoPropertyID; }
			set {infoPropertyID = value; }
		}
		
		public string PropertyValue
		{
			get { return propertyValue; }
			set {propertyValue = value; }
		}
		
		/// <summary>
		/// Holds a choice id for choice-type properties; PropertyValue holds the text for others.
		/// </summary>
		public int PropertyChoiceID
		{
			get { return propertyChoiceID; }
			set {propertyChoiceID = value; }
		}
		
	}
}
