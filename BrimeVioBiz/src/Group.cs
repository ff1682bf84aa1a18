/*
 * Holds a user group as a read-only ID, a name and a free-text remark.
 */
namespace BrimeVio.Biz
{
	//用户组
	public class Group
	{
		private int iD;
		private string name;
		private string remark;
		public int ID
		{
			get{return iD;}
		}
		public string Name
		{
			set{name = value;}
			get{return name;}
		}
		public string Remark
		{
			set{remark = value;}
			get{return remark;}
		}
	}
}
