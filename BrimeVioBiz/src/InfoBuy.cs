/*
 * Plain record noting that a member downloaded an info item and when, with an identifier that can
 * only be read.
 */
using System;
using System.Data.SqlClient;
using BrimeVio;
using Wilson.ORMapper;

namespace BrimeVio.Biz
{
    public class InfoBuy
    {
        #region private fields


        private int iD;
        private int infoID;
        private int memberID;
        private DateTime downloadTime;



        #endregion

        #region public properties

        /// <summary>
        /// No code here assigns iD, so a new instance reports 0.
        /// </summary>
        public int ID
        {
            get { return iD; }

        }

        public int InfoID
        {
            set
            {
                this.infoID = value;
            }

            get
            {
                return this.infoID;
            }
        }

        public int MemberID
        {
            set
            {
                this.memberID = value;
            }

            get
            {
                return this.memberID;
            }
        }

        /// <summary>
        /// Reads as DateTime.MinValue until assigned.
        /// </summary>
        public DateTime DownloadTime
        {
            set
            {
                this.downloadTime = value;
            }

            get
            {
                return this.downloadTime;
            }
        }

        #endregion
    }
}
