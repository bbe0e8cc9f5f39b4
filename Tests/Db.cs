using System;
using System.IO;
using System.Reflection;
using MyDAL;
using RentalHousingMS;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The tests' own database, RentalHousingTest, which start-db.sh creates beside the program's.
    /// </summary>
    public abstract class DbTest
    {
        protected DbTest()
        {
            Dbhelper.ConnStr = "Data Source=127.0.0.1;Initial Catalog=RentalHousingTest;User ID=rental;Password=rental";
            PVM.appPath = Path.Combine(Path.GetTempPath(), "RentalHousingTests");
        }

        protected static void Run(params string[] sqls)
        {
            foreach (string sql in sqls)
                Dbhelper.Execute(sql);
        }

        protected static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        protected static void Call(object form, string method, EventArgs e = null)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        }
    }
}
