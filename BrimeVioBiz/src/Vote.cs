/*
 * Holds a vote's title, two flags and an expiry time in plain properties; nothing here checks the
 * expiry or uses the flags.
 */
using System;
using Wilson.ORMapper;


namespace BrimeVio.Biz
{
	/// <summary>
	/// Vote 的摘要说明。
	/// </summary>
	public class Vote
	{
		private int iD;
		private string title;
		private bool radio;
		private DateTime expiredTime;//过期时间
		private bool iPDeny;

		public int ID
		{
			get{return iD;}
		}
		public string Title
		{
			get{return title;}
			set{title = value;}
		}
		public bool Radio
		{
			get{return radio;}
			set{radio = value;}
		}
		
		/// <summary>
		/// ExpiredTime stays DateTime.MinValue until it is set.
		/// </summary>
		public DateTime ExpiredTime
		{
			get{return expiredTime;}
			set{expiredTime = value;}
		}
		public bool IPDeny
		{
			get{return iPDeny;}
			set{iPDeny = value;}
		}
	}
}
