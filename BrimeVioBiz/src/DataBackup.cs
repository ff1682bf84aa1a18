/*
 * Holds a backup record's file name, size, password and creation time in private fields behind
 * simple properties, with no logic of its own.
 */
using System;
using Wilson.ORMapper;


namespace BrimeVio.Biz
{
	/// <summary>
	/// DataBackup 的摘要说明。
	/// </summary>
	public class DataBackup
	{
		private int id;
		private string fileName;
		private int fileSize;
		private string password;
		private DateTime createTime;

		/// <summary>
		/// Id has no setter, so callers can only read it.
		/// </summary>
		public int Id
		{
			get{return id;}
		}
		public string FileName
		{
			get{return fileName;}
			set{fileName = value;}
		}
		public int FileSize
		{
			get{return fileSize;}
			set{fileSize = value;}
		}
		public string Password
		{
			get{return password;}
			set{password = value;}
		}
		public DateTime CreateTime
		{
			get{return createTime;}
			set{createTime = value;}
		}
	}
}
