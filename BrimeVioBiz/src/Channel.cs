/*
 * Holds one channel record as plain data: a read-only ID plus a name, link, style, new-window flag
 * and remark, with no logic or checks in any accessor.
 */
namespace BrimeVio.Biz
{
	//频道
	public class Channel
	{
		private int iD;
		private string name;
		private string url;
		private string css;
		private bool targetBlank;
		private string remark;
		/// <summary>
		/// There is no setter and nothing in this class assigns iD, so an instance built through
		/// these properties reads 0.
		/// </summary>
		public int ID
		{
			get{return iD;}
		}
		public string Name
		{
			set{name = value;}
			get{return name;}
		}
		public string Url
		{
			set{url = value;}
			get{return url;}
		}
		public string Css
		{
			set{css = value;}
			get{return css;}
		}
		public bool TargetBlank
		{
			set{targetBlank = value;}
			get{return targetBlank;}
		}
		public string Remark
		{
			set{remark = value;}
			get{return remark;}
		}
	}
}
