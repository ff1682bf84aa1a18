/*
 * Plain record tying a member to an info item together with text content and a publish time. No
 * setter validates or converts its value, and the ID can only be read.
 */
using System;
using System.Data.SqlClient;
using BrimeVio;
using Wilson.ORMapper;

namespace BrimeVio.Biz
{
    public class InfoBug
    {
        #region private fields


        private int iD;
        private int infoID;
        private int memberID;
        private string content;
        private DateTime publishTime;

       
        #endregion

        #region public properties

        /// <summary>
        /// Nothing in this class assigns iD, so a newly constructed instance reports 0.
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

        public string Content
        {
            set
            {
                this.content = value;
            }

            get
            {
                return this.content;
            }
        }

        /// <summary>
        /// Holds DateTime.MinValue until it is set, because the field is never initialised.
        /// </summary>
        public DateTime PublishTime
        {
            set
            {
                this.publishTime = value;
            }

            get
            {
                return this.publishTime;
            }
        }

        #endregion
    }
}
