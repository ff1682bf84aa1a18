/*
 * Plain record for a comment on an info item. It holds the text, two address strings, the publish
 * time, the posting member's id and names, an email and two flags. Each property passes its value
 * straight through to its field with no checks, so empty or null strings are kept as given. The ID
 * has no setter.
 */
using System;
using System.Data.SqlClient;
using BrimeVio;
using Wilson.ORMapper;

namespace BrimeVio.Biz
{
    public class InfoComment
    {
        #region private fields


        private int iD;
        private int infoID;
        private string content;
        private string ip;
        private string ip3;
        private DateTime publishTime;
        private int memberID;
        private string memberName;
        private string nickName;
        private string email;
        private bool anonymous;
        private bool isAuditing;

        #endregion

        #region public properties

        /// <summary>
        /// Nothing in this class writes iD, so it reads 0 on a fresh instance.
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
        /// Stored separately from Ip3, and no code here keeps the two in step.
        /// </summary>
        public string Ip
        {
            set
            {
                this.ip = value;
            }

            get
            {
                return this.ip;
            }
        }

        public string Ip3
        {
            set
            {
                this.ip3 = value;
            }

            get
            {
                return this.ip3;
            }
        }

        /// <summary>
        /// Reads as DateTime.MinValue until assigned.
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

        /// <summary>
        /// Defaults to 0 and is not checked against MemberName or NickName.
        /// </summary>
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

        public string MemberName
        {
            set
            {
                this.memberName = value;
            }

            get
            {
                return this.memberName;
            }
        }

        public string NickName
        {
            set
            {
                this.nickName = value;
            }

            get
            {
                return this.nickName;
            }
        }

        public string Email
        {
            set
            {
                this.email = value;
            }

            get
            {
                return this.email;
            }
        }

        /// <summary>
        /// Defaults to false, and no code here hides MemberName or Email when it is true.
        /// </summary>
        public bool Anonymous
        {
            set
            {
                this.anonymous = value;
            }

            get
            {
                return this.anonymous;
            }
        }

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        public bool IsAuditing
        {
            set
            {
                this.isAuditing = value;
            }

            get
            {
                return this.isAuditing;
            }
        }


        #endregion
    }
}
