/*
 * Plain data holder for a named custom article's text; ID has only a getter and nothing here
 * assigns iD.
 */
using Wilson.ORMapper;

namespace BrimeVio.Biz
{
    /// <summary>
    /// 自定义文章实体类
    /// </summary>
	public class CustomText
	{
		private int iD;
		private string customName;
		private string content;

		public int ID
		{
			get {return iD;}
		}

		public string CustomName
		{
			get { return customName; }
			set {customName = value; }
		}
		
		public string Content
		{
			get { return content; }
			set {content = value; }
		}
		
	}
}
