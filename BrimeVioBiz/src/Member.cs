/*
 * Holds one member account as plain data. It covers a login name and password, contact and address
 * details, a security question and answer, and email verification state. It also keeps a role,
 * points, a score, a deny flag, a registration time and five file slots. Every property except ID
 * stores and returns its field unchanged, with no hashing, format checks or range checks. Whatever
 * a caller assigns to Password or Email is exactly what later reads return.
 */
using System;
namespace BrimeVio.Biz
{
	//会员类
	public class Member
	{
		private int iD;
		private int nO;
		private string name;
		private string trueName;
		private string password;
		private int sex;
		private string email;
		private string email2;
		private int questionID;
		private string answer;
		private DateTime birthDay;
		private string zip;
		private int countryID;
		private int provinceID;
		private string city;
		/// <summary>
		/// EmailHasValid and EmailValidCode are independent fields: changing one leaves the other
		/// as it was.
		/// </summary>
		private bool emailHasValid;
		private string emailValidCode;
		private string role;
		private int point;
		/// <summary>
		/// IsDenied defaults to false, so a new Member is not denied until a caller sets the flag.
		/// </summary>
		private bool isDenied;
		private DateTime regTime;
		private int score;
		private	string tel;
		private string file1;
		private string file2;
		private string file3;
		private string file4;
		private string file5;
		/// <summary>
		/// There is no setter and the class never writes iD, so the ID reads 0 on any instance
		/// built through these properties.
		/// </summary>
		public int ID
		{
			get{return iD;}
		}
		public int NO
		{
			set{nO = value;}
			get{return nO;}
		}
		public string Name
		{
			set{name = value;}
			get{return name;}
		}
		public string TrueName
		{
			set{trueName = value;}
			get{return trueName;}
		}
		public string Password
		{
			set{password = value;}
			get{return password;}
		}
		public int Sex
		{
			set{sex = value;}
			get{return sex;}
		}
		public string Email
		{
			set{email = value;}
			get{return email;}
		}
		public string Email2
		{
			set{email2 = value;}
			get{return email2;}
		}
		public int QuestionID
		{
			set{questionID = value;}
			get{return questionID;}
		}
		public string Answer
		{
			set{answer = value;}
			get{return answer;}
		}
		public DateTime BirthDay
		{
			set{birthDay = value;}
			get{return birthDay;}
		}
		public string Zip
		{
			set{zip = value;}
			get{return zip;}
		}
		public int CountryID
		{
			set{countryID = value;}
			get{return countryID;}
		}
		public int ProvinceID
		{
			set{provinceID = value;}
			get{return provinceID;}
		}
		public string City
		{
			set{city = value;}
			get{return city;}
		}
		public bool EmailHasValid
		{
			set{emailHasValid = value;}
			get{return emailHasValid;}
		}
		public string EmailValidCode
		{
			set{emailValidCode = value;}
			get{return emailValidCode;}
		}
		public string Role
		{
			set{role = value;}
			get{return role;}
		}
		public int Point
		{
			set{point = value;}
			get{return point;}
		}
		public bool IsDenied
		{
			set{isDenied = value;}
			get{return isDenied;}
		}
		/// <summary>
		/// With using System in place, System.DateTime is the same type as the DateTime used for
		/// BirthDay.
		/// </summary>
		public System.DateTime RegTime
		{
			set{regTime = value;}
			get{return regTime;}
		}
		public int Score
		{
			set{score = value;}
			get{return score;}
		}
		public string Tel
		{
			set{tel = value;}
			get{return tel;}
		}
		public string File1
		{
			set{file1 = value;}
			get{return file1;}
		}
		public string File2
		{
			set{file2 = value;}
			get{return file2;}
		}
		public string File3
		{
			set{file3 = value;}
			get{return file3;}
		}
		public string File4
		{
			set{file4 = value;}
			get{return file4;}
		}
		public string File5
		{
			set{file5 = value;}
			get{return file5;}
		}
	}
}
