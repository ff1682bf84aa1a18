/*
 * Holds one focus-picture entry: a read-only Id plus a title, a link and a picture address, each
 * stored and returned unchanged.
 */
namespace BrimeVio.Biz
{
	//默认频道焦点图片
	public class DefaultFlash
	{
		private int id;
		private string title;
		private string url;
		private string picUrl;
		public int Id
		{
			get{return id;}
		}
		public string Title
		{
			set{title = value;}
			get{return title;}
		}
		public string Url
		{
			set{url = value;}
			get{return url;}
		}
		public string PicUrl
		{
			set{picUrl = value;}
			get{return picUrl;}
		}
	}
}
