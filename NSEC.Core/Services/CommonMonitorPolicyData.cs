using System.Collections;
using System.Collections.Generic;
using System.Data;
using NSEC.Core.Models.Common;
using NSEC.Core.Utils;

namespace NSEC.Core.Services
{
    /// <summary>The rows of tbl_policy2: the policies of each policy type and the console's configurations.</summary>
    public static class CommonMonitorPolicyData
    {
        const string InsertSql = "INSERT INTO tbl_policy2(policy_id,name,flg,state,uid,additional) VALUES (@policy_id,@name,@flg,@state,@uid,@additional)";

        static IDictionary Values(Policy2Datas policy)
        {
            return DbHelper.Parameters("@policy_id", policy.PolicyId, "@name", policy.Name ?? string.Empty, "@flg", (int)policy.Flg,
                "@state", policy.State, "@uid", policy.Uid, "@additional", policy.Additional);
        }

        public static DataTable GetPolicy2Datas(int policyId)
        {
            return DbHelper.Query("SELECT id,policy_id,name,flg,state,uid,additional FROM tbl_policy2 WHERE policy_id=@policy_id ORDER BY id", "@policy_id", policyId);
        }

        public static int Policy2_Insert(Policy2Datas policy)
        {
            return DbHelper.InTransaction(run => run(InsertSql, Values(policy)));
        }

        /// <summary>Updates the state and settings of the policy of this type with these targets.</summary>
        public static int Policy2_Update(Policy2Datas policy)
        {
            return DbHelper.InTransaction(run => run("UPDATE tbl_policy2 SET state=@state,additional=@additional WHERE policy_id=@policy_id AND uid=@uid", Values(policy)));
        }

        /// <summary>
        /// In one transaction: inserts the policy under key 0, rewrites the targets (Uid) of the policies
        /// under the other keys, and runs the given statements with the given parameters. Returns the
        /// rows written, 0 when any statement failed and nothing was kept.
        /// </summary>
        public static int UpdatePolicy(Hashtable policies, List<string> sqlStr, Hashtable parameters)
        {
            return DbHelper.InTransaction(run =>
            {
                int count = 0;
                foreach (DictionaryEntry entry in policies)
                {
                    var policy = (Policy2Datas)entry.Value;
                    count += Equals(entry.Key, 0)
                        ? run(InsertSql, Values(policy))
                        : run("UPDATE tbl_policy2 SET uid=@uid WHERE id=@id", DbHelper.Parameters("@uid", policy.Uid, "@id", policy.Id));
                }
                foreach (var sql in sqlStr) count += run(sql, parameters);
                return count;
            });
        }
    }
}
