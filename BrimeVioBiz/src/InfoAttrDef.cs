namespace BrimeVio.Biz
{
    /// <summary>
    /// 报价信息属性实体类
    /// </summary>
	public class InfoAttrDef
	{
		/// <summary>
		/// 信息属性标识
		/// </summary>
		private int productAttrDefID;
		/// <summary>
		/// 产品属性名称
		/// </summary>
		private string attrName;
		/// <summary>
		/// 属性类型（字符、数值、可选项）
		/// </summary>
		private string attrType;
		/// <summary>
		/// 默认值
		/// </summary>
		private string defaultValue;
		/// <summary>
		/// 是否必输
		/// </summary>
		private bool required;
		/// <summary>
		/// 最大字节数
		/// </summary>
		private int maxLength;
		/// <summary>
		/// 是否已激活
		/// </summary>
		private bool isActived;
		/// <summary>
		/// 是否系统内置属性
		/// </summary>
		private bool isSystem;

		/// <summary>
		/// Primary key with a getter only, so only the mapper assigns it. It is named
		/// ProductAttrDefID even though the class is InfoAttrDef.
		/// </summary>
		public int ProductAttrDefID
		{
			get {return productAttrDefID;}
		}

		public string AttrName
		{
			get { return attrName; }
			set {attrName = value; }
		}
		
		/// <summary>
		/// AttrType is free text; the character, numeric and choice kinds are not enforced here.
		/// </summary>
		public string AttrType
		{
			get { return attrType; }
			set {attrType = value; }
		}
		
		public string DefaultValue
		{
			get { return defaultValue; }
			set {defaultValue = value; }
		}
		
		public bool Required
		{
			get { return required; }
			set {required = value; }
		}
		
		/// <summary>
		/// MaxLength counts bytes, not characters, so multi-byte text reaches the limit sooner.
		/// </summary>
		public int MaxLength
		{
			get { return maxLength; }
			set {maxLength = value; }
		}
		
		public bool IsActived
		{
			get { return isActived; }
			set {isActived = value; }
		}
		
		/// <summary>
		/// IsSystem marks a built-in attribute; nothing in this class blocks changes to it.
		/// </summary>
		public bool IsSystem
		{
			get { return isSystem; }
			set {isSystem = value; }
		}
		
	}
}
