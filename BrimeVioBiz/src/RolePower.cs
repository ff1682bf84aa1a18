/*
 * Permission assignment record linking an admin role, a power and a product by their integer IDs;
 * the record's own ID has no setter.
 */
namespace BrimeVio.Biz
{
    /// <summary>
    /// 权限设置实体类
    /// </summary>
	public class RolePower
	{
		private int iD;
		private int productID;
		private int powerID;
		private int adminRoleID;

		public int ID
		{
			get {return iD;}
		}

		public int ProductID
		{
			get { return productID; }
			set {productID = value; }
		}
		
		public int PowerID
		{
			get { return powerID; }
			set {powerID = value; }
		}
		
		public int AdminRoleID
		{
			get { return adminRoleID; }
			set {adminRoleID = value; }
		}
		
	}
}
