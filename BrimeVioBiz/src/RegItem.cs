/*
 * Holds one registration item: a name, a string RegID separate from the integer Id, an IsNeedCheck
 * flag and CheckData, all stored without checks.
 */
namespace BrimeVio.Biz
{
	public class RegItem
	{
		private int id;
		private string regName;
		private string regID;
		private bool isNeedCheck;
		private string checkData;
		public int Id
		{
			get{return id;}
		}
		public string RegName
		{
			set{regName = value;}
			get{return regName;}
		}
		public string RegID
		{
			set{regID = value;}
			get{return regID;}
		}
		public bool IsNeedCheck
		{
			set{isNeedCheck = value;}
			get{return isNeedCheck;}
		}
		public string CheckData
		{
			set{checkData = value;}
			get{return checkData;}
		}
	}
}
