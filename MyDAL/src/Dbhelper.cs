/*
 * Runs SQL Server commands and queries through Dapper, and each database call opens its own
 * connection from the shared ConnStr and closes it when the call returns. Models are turned into
 * named parameters by reading their public properties through reflection, so a property Id becomes
 * @Id in the SQL text. Command methods report success as at least one affected row, and existence
 * checks as at least one returned row. Both transaction methods commit only when every statement
 * affects a row and roll back otherwise. Queries return either typed lists mapped by Dapper or a
 * DataTable filled from a reader.
 */
using System.Reflection;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using System;
using System.Data;

namespace MyDAL
{
    public static class Dbhelper
    {
        #region 连接字符串
        /// <summary>
        /// Every database call in this class reads this value when it runs, so it must be set
        /// before the first call. Changing it affects all later calls on all threads.
        /// </summary>
        public static string ConnStr { get; set; }
        #endregion

        #region 执行动态命令数据库
        /// <summary>
        /// 数据库指令生成动态参数
        /// </summary>
        /// <typeparam name="T">实体类</typeparam>
        /// <param name="model">实例</param>
        /// <returns>动态参数</returns>
        public static DynamicParameters CreateDynPars<T>(T model)
        {
            DynamicParameters pars = new DynamicParameters();
            // This uses the runtime type of the model rather than T, so properties declared on a
            // derived class are included too, and a null model throws here. For a model with Id =
            // 5 and Name = "a", the result holds @Id = 5 and @Name = "a".
            PropertyInfo[] ps = model.GetType().GetProperties();
            foreach (PropertyInfo p in ps)
            {
                object o = p.GetValue(model, null);
                // Each name gets an @ prefix so it matches the placeholders written in the SQL
                // text. A property whose value is null is still added.
                pars.Add("@" + p.Name, o);
            }
            return pars;
        }

        /// <summary>
        /// 依据类型创建数据库参数列表
        /// </summary>
        /// <typeparam name="T">模型</typeparam>
        /// <param name="model">模型实例对象</param>
        /// <returns>数据库参数列表</returns>
        public static T CreatePars<T>(T model)
        {
            List<SqlParameter> pars = new List<SqlParameter>();

            PropertyInfo[] ps = model.GetType().GetProperties();
            foreach (PropertyInfo p in ps)
            {
                object o = p.GetValue(model, null);
                pars.Add(new SqlParameter("@" + p.Name, o));
            }
            return default(T);
        }

        public static bool Exist(string cmdText)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                // Counts the rows the query returns, so any row at all, even one holding only
                // nulls, gives true, and an empty result gives false.
                return conn.Query(cmdText).Count() > 0 ? true : false;
            }
        }

        public static bool Exist(string cmdText, DynamicParameters pars)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                return conn.Query(cmdText, pars).Count() > 0 ? true : false;
            }
        }

        public static bool Exist<T>(string cmdText, T model)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                // Same check as above, with the parameters built from the model's properties by
                // CreateDynPars.
                DynamicParameters pars = CreateDynPars<T>(model);
                return conn.Query(cmdText, pars).Count() > 0 ? true : false;
            }
        }

        /// <summary>
        /// 执行数据库命令
        /// </summary>
        /// <param name="cmdText">命令对象</param>
        /// <returns>执行结果</returns>
        public static bool ExcuteSQL(string cmdText)
        {
            using (IDbConnection conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                // Execute returns the affected row count. A statement that changes no rows, such
                // as an UPDATE whose WHERE matches nothing, therefore gives false rather than an
                // error, while SQL errors propagate as exceptions.
                int i = conn.Execute(cmdText);
                if (i > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 执行数据库命令
        /// </summary>
        /// <param name="cmdText">命令对象</param>
        /// <returns>执行结果</returns>
        public static bool ExcuteSQL(string cmdText, DynamicParameters pars)
        {
            using (IDbConnection conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                int i = conn.Execute(cmdText, pars);
                if (i > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 执行数据库命令
        /// </summary>
        /// <param name="cmdText">命令对象</param>
        /// <returns>执行结果</returns>
        public static bool Execute(string cmdText)
        {
            // Forwards to ExcuteSQL and behaves exactly like it.
            return ExcuteSQL(cmdText);
        }

        /// <summary>
        /// 执行数据库命令
        /// </summary>
        /// <param name="cmdText">命令对象</param>
        /// <returns>执行结果</returns>
        public static bool Execute(string cmdText, DynamicParameters pars)
        {
            return ExcuteSQL(cmdText, pars);
        }

        /// <summary>
        /// 执行数据库命令
        /// </summary>
        /// <param name="cmdText">命令对象</param>
        /// <returns>执行结果</returns>
        public static bool Execute<T>(string cmdText, T model)
        {
            // Each public property of the model becomes a parameter, so the SQL text may reference
            // any of them by @Name.
            DynamicParameters pars = CreateDynPars<T>(model);
            return ExcuteSQL(cmdText, pars);
        }

        ///<summary>
        ///执行多条SQL
        ///</summary>
        ///<param name="cmdBody">要执行的SQL语句的集合</param>
        ///<returns>执行结果</returns>
        public static bool ExecuteTrans<T, V>(string cmdHead, List<string> cmdBody, T bllhead, List<V> bllBody)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                // All statements share this transaction, so the header and every body statement
                // are committed together or not at all.
                var tran = conn.BeginTransaction();
                int i = 0;
                try
                {
                    DynamicParameters pars = CreateDynPars<T>(bllhead);
                    i = conn.Execute(cmdHead, pars, tran);
                    // A header that affects no rows stops the call before any body statement runs.
                    if (i == 0)
                    {
                        tran.Rollback();
                        return false;
                    }
                    // cmdBody and bllBody are paired by index, so bllBody needs at least as many
                    // items as cmdBody. Otherwise indexing throws, and the catch turns that into a
                    // rollback and false.
                    for (int j = 0; j < cmdBody.Count; j++)
                    {
                        pars = null;
                        pars = CreateDynPars<V>(bllBody[j]);
                        i = conn.Execute(cmdBody[j], bllBody[j], tran);
                        if (i == 0)
                        {
                            tran.Rollback();
                            return false;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any exception, including a SQL error, ends here, and the caller only sees
                    // false.
                    tran.Rollback();
                    return false;
                }
                // Reached only when the header and every body statement affected at least one row.
                tran.Commit();
                return true;
            }
        }

        ///<summary>
        ///执行不定参数事务处理
        ///</summary>
        ///<param name="cmds">要执行的SQL语句的集合</param>
        ///<returns>执行结果</returns>
        public static bool ExecuteTrans(List<string> cmds, DynamicParameters par = null)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                var tran = conn.BeginTransaction();
                int i = 0;
                try
                {
                    // The same parameter set is passed to every statement, so each statement can
                    // only use names present in par. An empty list commits an empty transaction
                    // and returns true.
                    for (int j = 0; j < cmds.Count; j++)
                    {
                        if(par != null)
                        {
                            i = conn.Execute(cmds[j], par, tran);
                        }
                        else
                        {
                            i = conn.Execute(cmds[j], null, tran);
                        }
                        
                        // With three statements where the second updates zero rows, the first is
                        // rolled back and the third never runs.
                        if (i == 0)
                        {
                            tran.Rollback();
                            return false;
                        }
                    }
                }
                catch (Exception e)
                {
                    tran.Rollback();
                    return false;
                }
                tran.Commit();
                return true;
            }
        }

        /// <summary> 
        /// 执行一条查询SQL 
        /// </summary> 
        /// <param name="cmdText">要执行的查询语句</param> 
        /// <returns>查询后获得的记录存储于List中 </returns> 
        public static List<T> QuerySQL<T>(string cmdText)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                // ToList materialises all rows before the connection is disposed, so the returned
                // list stays usable after the call.
                return conn.Query<T>(cmdText).ToList<T>();
            }
        }

        /// <summary> 
        /// 执行一条查询SQL 
        /// </summary> 
        /// <param name="cmdText">要执行的查询语句</param> 
        /// <returns>查询后获得的记录存储于List中 </returns> 
        public static List<T> QuerySQL<T>(string cmdText, DynamicParameters pars)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                return conn.Query<T>(cmdText, pars).ToList();
            }
        }

        public static DataTable QuerySQL(string cmdText)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                DataTable dt = new DataTable();
                IDataReader dr = conn.ExecuteReader(cmdText);
                // Load reads the whole reader while the connection is still open. The filled table
                // holds no link to the connection, so it stays usable after the using block closes
                // it.
                dt.Load(dr);
                return dt;
            }
        }

        public static DataTable QuerySQL(string cmdText, DynamicParameters pars)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                DataTable dt = new DataTable();
                // Same as the overload above, with parameters bound by name from pars.
                IDataReader dr = conn.ExecuteReader(cmdText, pars);
                dt.Load(dr);
                return dt;
            }
        }
        #endregion

    }
}
