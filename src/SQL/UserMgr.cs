/*
 * Keeps a shared static list of users read from the SQLite database and looks names up in it. Each
 * load replaces the whole list, so GetUser only finds users that the latest load returned, and it
 * returns null before any load.
 */
using System.Collections.Generic;
using TGMTcs;

namespace VietParking.SQL
{
    class UserMgr
    {
        public static List<User> Users;

        /// <summary>
        /// Loads the users whose name contains userName; "" loads every user.
        /// </summary>
        public static bool LoadUserList(string userName)
        {
            // userName goes in as parameter @p0 inside % wildcards, so "dmi" finds "admin" and
            // quote characters stay literal text.
            System.Data.DataSet myDS = TGMTsqlite.GetInstance().LoadData(
                "select * from User where UserName like @p0", "%" + userName + "%");
            if (myDS == null) return false;

            Users = new List<User>();
            foreach (System.Data.DataRow myRow in myDS.Tables[0].Rows)
            {
                Users.Add(new User()
                {
                    UserName = myRow["UserName"].ToString(),
                    Password = myRow["Password"].ToString()
                });
            }
            // Returns false when nothing matches, even though Users is then a new empty list.
            return Users.Count > 0;
        }
        public static User GetUser(string userName)
        {
            if (Users == null) return null;
            foreach (var user in Users)
            {
                if (user.UserName == userName)
                {
                    return user;
                }
            }
            return null;
        }
    }
}
