/*
 * Holds one product record in which ID is read-only and every other property stores and returns
 * its field unchanged. Money and count fields are plain ints with no range checks, so zero or
 * negative values pass through the setters as given.
 */
namespace BrimeVio.Biz
{
	//产品
	public class Product
	{
		private int iD;
		private	string name;
		/// <summary>
		/// 产品类型属性
		/// </summary>
		private int typeID;
		/// <summary>
		/// 最低月付款额属性
		/// </summary>
		private int monthlyPayment;
		/// <summary>
		/// 序号属性
		/// </summary>
		private int nO;
		/// <summary>
		/// 允许月结属性
		/// </summary>
		private bool allowMonthly;
		/// <summary>
		/// 主页属性
		/// </summary>
		private string homePage;
		/// <summary>
		/// 允许J属性
		/// </summary>
		private bool permitJ;
		/// <summary>
		/// LownessMonth is an int with no bounds, stored exactly as set.
		/// </summary>
		private int lownessMonth;
		public int ID
		{
			get{return iD;}
		}
		public string Name
		{
			set{name = value;}
			get{return name;}
		}
		public int TypeID
		{
			set{typeID = value;}
			get{return typeID;}
		}
		public int MonthlyPayment
		{
			set{monthlyPayment = value;}
			get{return monthlyPayment;}
		}
		public int NO
		{
			set{nO = value;}
			get{return nO;}
		}
		public bool AllowMonthly
		{
			set{allowMonthly = value;}
			get{return allowMonthly;}
		}
		public string HomePage
		{
			set{homePage = value;}
			get{return homePage;}
		}
		public bool PermitJ
		{
			set{permitJ = value;}
			get{return permitJ;}
		}
		public int LownessMonth
		{
			set{lownessMonth = value;}
			get{return lownessMonth;}
		}
	}
}
