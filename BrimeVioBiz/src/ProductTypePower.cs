/*
 * Plain data holder naming one permission attached to a product (info) type through ProductTypeID;
 * ID is read-only.
 */
namespace BrimeVio.Biz
{
    /// <summary>
    /// 产品类型权限实体类（信息类型权限）
    /// </summary>
	public class ProductTypePower
	{
		private int iD;
		private int productTypeID;
		private string powductTypePowerName;

		public int ID
		{
			get {return iD;}
		}

		public int ProductTypeID
		{
			get { return productTypeID; }
			set {productTypeID = value; }
		}
		
		public string PowductTypePowerName
		{
			get { return powductTypePowerName; }
			set {powductTypePowerName = value; }
		}
	}
}
