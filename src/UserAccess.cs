/*
 * Looks up a user by login name in the Sheet1$ worksheet through OLE DB and copies the matching
 * row's fields into a User.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using Model;
using SQLHelper;

namespace DAL {
    public class UserAccess {
        /// <summary>
        /// 根据登录名，返回用户实体类
        /// </summary>
        /// <param name="sUserName"></param>
        /// <returns>用户实体类</returns>
        public User Get_User(string sUserName) {
            SqlOpe sp = new SqlOpe();
            OleDbDataReader dr=null;
            try {
                // A null name becomes empty, and quotes are doubled so O'Brien is sent as
                // 'O''Brien'.
                sp.RunSQL("select * from [Sheet1$] where username='" + (sUserName ?? "").Replace("'", "''") + "'", ref dr);
            }
            catch (Exception) { throw; }
            User fsModel = new User();
            // With no match the User stays blank rather than null; with several matches the last
            // row wins.
            while (dr.Read()) {
                fsModel.id = dr["id"].ToString();

                fsModel.username = dr["username"].ToString();

                fsModel.password = dr["password"].ToString();

            }
            dr.Close();
            return fsModel;
        }
    }
}
