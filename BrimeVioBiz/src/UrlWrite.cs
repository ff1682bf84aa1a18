/*
 * Holds one URL rewrite rule entry with its name, an IsAll flag and a read-only Id.
 */
namespace BrimeVio.Biz
{
	//信息类伪静态规则
	public class UrlWrite
	{
		private int id;
		private string urlName;
		private bool isAll;
		public int Id
		{
			get{return id;}
		}
		public string UrlName
		{
			set{urlName = value;}
			get{return urlName;}
		}
		public bool IsAll
		{
			set{isAll = value;}
			get{return isAll;}
		}
	}
}
