/*
 * Holds one search word with the info class ID it belongs to and a SearchNumber count. The class
 * stores that count but never increments it itself.
 */
namespace BrimeVio.Biz
{
	//搜索
	public class InfoSearchWord
	{
		private int id;
		private int infoClassID;
		private string word;
		private int searchNumber;
		public int Id
		{
			get{return id;}
		}
		public int InfoClassID
		{
			set{infoClassID = value;}
			get{return infoClassID;}
		}
		public string Word
		{
			set{word = value;}
			get{return word;}
		}
		public int SearchNumber
		{
			set{searchNumber = value;}
			get{return searchNumber;}
		}
	}
}
