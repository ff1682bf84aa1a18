/*
 * Plain data holder for one extended attribute of a quote record: its internal and XML names,
 * display label, on-site and distributor visibility flags, type code, default value, culture code,
 * activation flag and a flag for defaulting to the current time.
 */
using System;
using Wilson.ORMapper;

namespace BrimeVio.Biz
{
    /// <summary>
    /// 报价扩展信息实体类
    /// </summary>
	public class InfoProperty
	{
		/// <summary>
		/// 属性标识
		/// </summary>
		private int iD;
		/// <summary>
		/// 属性名称
		/// </summary>
		private string propertyName;
		/// <summary>
		/// 属性XML标识
		/// </summary>
		private string propertyXMLName;
		/// <summary>
		/// 显示名称
		/// </summary>
		private string displayName;
		/// <summary>
		/// 是否在前台显示
		/// </summary>
		private bool displayOnSite;
		/// <summary>
		/// 是否显示给分销商
		/// </summary>
		private bool displayToDropShipper;
		/// <summary>
		/// 数据类型
		/// </summary>
		private int typeCode;
		/// <summary>
		/// 默认值
		/// </summary>
		private string defaultValue;
		/// <summary>
		/// 国际语言代码
		/// </summary>
		private string cultureCode;
		/// <summary>
		/// 是否已激活
		/// </summary>
		private bool status;
		/// <summary>
		/// 是否将当前时间作为默认时间
		/// </summary>
		private bool currDateTime;
		
	
		/// <summary>
		/// Read-only: no code in this class assigns iD, so a newly constructed instance reports 0.
		/// </summary>
		public int ID
		{
			get {return iD;}
		}

		public string PropertyName
		{
			get { return propertyName; }
			set {propertyName = value; }
		}
		
		public string PropertyXMLName
		{
			get { return propertyXMLName; }
			set {propertyXMLName = value; }
		}
		
		public string DisplayName
		{
			get { return displayName; }
			set {displayName = value; }
		}
		
		public bool DisplayOnSite
		{
			get { return displayOnSite; }
			set {displayOnSite = value; }
		}
		
		public bool DisplayToDropShipper
		{
			get { return displayToDropShipper; }
			set {displayToDropShipper = value; }
		}
		
		/// <summary>
		/// TypeCode is a bare int, and no mapping from codes to data types is defined in this
		/// class.
		/// </summary>
		public int TypeCode
		{
			get { return typeCode; }
			set {typeCode = value; }
		}
		
		public string DefaultValue
		{
			get { return defaultValue; }
			set {defaultValue = value; }
		}
		
		public string CultureCode
		{
			get { return cultureCode; }
			set {cultureCode = value; }
		}
		
		/// <summary>
		/// Status carries the activation flag; being a bool, it reads false (inactive) until set.
		/// </summary>
		public bool Status
		{
			get { return status; }
			set {status = value; }
		}
		
		/// <summary>
		/// CurrDateTime and DefaultValue are independent fields, and nothing in this class checks
		/// or combines them.
		/// </summary>
		public bool CurrDateTime
		{
			get { return currDateTime; }
			set {currDateTime = value; }
		}
		
	}
}
