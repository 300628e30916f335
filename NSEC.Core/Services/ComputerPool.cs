/*
 * Reads managed computers from tbl_computer on every call, with no cache; the single instance only
 * gives callers a shared entry point.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NSEC.Core.PO;
using NSEC.Core.Utils;

namespace NSEC.Core.Services
{
    /// <summary>The managed computers, read from tbl_computer on each call.</summary>
    public class ComputerPool
    {
        static readonly ComputerPool Instance = new ComputerPool();

        public static ComputerPool GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// where is pasted into the SQL text while nameValues become parameters; rows come sorted
        /// by department, then user.
        /// </summary>
        static List<Computer> Read(string where, params object[] nameValues)
        {
            return DbHelper.Query("SELECT uid,user_name,dept_name FROM tbl_computer " + where + " ORDER BY dept_name,user_name", nameValues)
                .Rows.Cast<DataRow>()
                .Select(r => new Computer { uid = DbHelper.Text(r, "uid"), userName = DbHelper.Text(r, "user_name"), deptName = DbHelper.Text(r, "dept_name") })
                .ToList();
        }

        public List<Computer> GetAllComputers()
        {
            // An empty where returns every row.
            return Read(string.Empty);
        }

        /// <summary>The computers that run the encryption client.</summary>
        public List<Computer> GetDesComputers()
        {
            return Read("WHERE des=1");
        }

        public Computer GetComputer(string uid)
        {
            // Null when no computer has this uid.
            return Read("WHERE uid=@uid", "@uid", uid).FirstOrDefault();
        }
    }
}
