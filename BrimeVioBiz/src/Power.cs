/*
 * Holds one permission entry that ties a name and a page name to a product type ID and a type ID,
 * with a ReadOnly flag. Every value is stored as assigned.
 */
namespace BrimeVio.Biz
{
	//权限
	public class Power
	{
		private int iD;
		private int productTypeID;
		private	string name;
		private	string pageName;
		private	bool readOnly;
		private	int typeID;
		public int ID
		{
			get{return iD;}
		}
		public int ProductTypeID
		{
			set{productTypeID = value;}
			get{return productTypeID;}
		}
		public string Name
		{
			set{name = value;}
			get{return name;}
		}
		public string PageName
		{
			set{pageName = value;}
			get{return pageName;}
		}
		public bool ReadOnly
		{
			set{readOnly = value;}
			get{return readOnly;}
		}	
		public int TypeID
		{
			set{typeID = value;}
			get{return typeID;}
		}
	}
}
