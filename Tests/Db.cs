using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MyDAL;
using RentalHousingMS;
using System.Windows.Forms;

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

        /// <summary>
        /// Runs a handler as a user clicks it: each modal window it opens (a message box, a search
        /// or print dialog) is answered with its default button, or closed; returns their captions.
        /// </summary>
        protected static List<string> Answer(Action act)
        {
            List<string> captions = new List<string>();
            using (Timer timer = new Timer() { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(f.Text);
                        if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                act();
            }
            return captions;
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
