/*
 * Holds one help article: its ID, the help class it belongs to through ClassID, a title, content,
 * and publish and update times, all stored without checks.
 */
using System;
namespace BrimeVio.Biz
{
	//帮助
	public class Help
	{
		private int iD;
		private int classID;
		private string title;
		private string content;
		/// <summary>
		/// DateTime is a value type, so an unassigned time reads DateTime.MinValue rather than
		/// null.
		/// </summary>
		private	DateTime publishTime;
		private DateTime updateTime;
		public int ID
		{
			get{return iD;}
		}
		public int ClassID
		{
			set{classID = value;}
			get{return classID;}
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
