/*
 * Holds one notice with a title, content, and publish and update times. Nothing here requires
 * UpdateTime to be at or after PublishTime, so both are stored as assigned.
 */
using System;
namespace BrimeVio.Biz
{
	//公告
	public class Notice
	{
		private int iD;
		private string title;
		private string content;
		private DateTime publishTime;
		private DateTime updateTime;

		public int ID
		{
			get{return iD;}
		}
		public string Title
		{
			set{title = value;}
			get{return title;}
		}
		public string Content
		{
			set{content = value;}
			get{return content;}
		}
		public DateTime PublishTime
		{
			set{publishTime = value;}
			get{return publishTime;}
		}
		public DateTime UpdateTime
		{
			set{updateTime = value;}
			get{return updateTime;}
		}
	}
}
