/*
 * Keeps the reports table of pid, report_no and report_name entries, lists the entries under one
 * pid, and deletes a report's file together with its rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MyModel;
using MyDAL;
using Dapper;

namespace MyBLL
{
    /// <summary>
    /// 报表打印管理
    /// </summary>
    public class BllPrintReport
    {
        /// <summary>
        /// 删除报表信息
        /// </summary>
        /// <param name="reportNO"></param>
        /// <param name="reportName"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool Delete(string reportNO, string reportName, string path)
        {
            // Rows are matched by report_name only, so every entry with that name is removed.
            string sql = "delete from reports where report_name=@report_name";
            DynamicParameters p = new DynamicParameters();
            p.Add("@report_name", reportName);
            try
            {
                // The file is deleted first. If File.Delete throws, false is returned and the rows
                // stay. A path to a file that does not exist does not throw, so the rows are still
                // deleted.
                System.IO.File.Delete(path);
            }
            catch (Exception)
            {
                return false;
            }
            return Dbhelper.Execute(sql, p);
        }

        /// <summary>
        /// 根据pid获取报表
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        public List<Reports> GetReportsByPid(string pid)
        {
            string sql = "select pid,report_no,report_name from reports where pid=@pid";
            DynamicParameters p = new DynamicParameters();
            p.Add("@pid", pid);
            return Dbhelper.QuerySQL<Reports>(sql, p);
        }

        /// <summary>
        /// 添加报表信息
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public bool Add(Reports r)
        {
            string sql = "insert into reports (pid,report_no,report_name) values (@pid,@report_no,@report_name)";
            return Dbhelper.Execute<Reports>(sql, r);
        }
    }
}
