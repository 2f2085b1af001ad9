/*
 * Tests that UserPerm reads a user's rights from the permission table by function code. A
 * RealProxy implements IAppClass on the shared LibClass.Instance and answers GetTableUserperm with
 * a prepared one-row table. The test reads the FORMREP row item by item and through GetItemValue,
 * and expects false for a code that has no row.
 */
using System;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading.Tasks;
using SoltaZa;
using WelveVio;
using Xunit;

namespace WelveVio.Tests
{
    public class UserPermTests
    {
        /// <summary>
        /// An IAppClass that answers only GetTableUserperm, with the given table.
        /// </summary>
        private class PermAppClass : RealProxy
        {
            private readonly DataTable table;

            public PermAppClass(DataTable table) : base(typeof(IAppClass))
            {
                this.table = table;
            }

            /// <summary>
            /// Every interface call arrives here as a message. GetTableUserperm gets a completed
            /// task holding the table, and any other method gets null as its return value.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object result = call.MethodName == nameof(IAppClass.GetTableUserperm) ? Task.FromResult(table) : null;
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void PermissionsAreReadFromTheRowOfTheFunctionCode()
        {
            var table = new DataTable();
            table.Columns.Add("af_code", typeof(string));
            foreach (string c in new[] { "up_enabled", "up_edit", "up_view", "up_delete", "up_insert" }) table.Columns.Add(c, typeof(bool));
            // Taken in column order, these values give FORMREP enabled, edit and insert rights,
            // but not view or delete.
            table.Rows.Add("FORMREP", true, true, false, false, true);
            LibClass.Instance.AppClass = (IAppClass)new PermAppClass(table).GetTransparentProxy();
            try
            {
                var perm = new UserPerm();
                UserPermItem item = perm.GetItem("FORMREP");

                Assert.True(item.Enabled && item.Edit && item.Insert);
                Assert.False(item.View || item.Delete);
                Assert.True(perm.GetItemValue("FORMREP", UserPermValue.Insert));
                Assert.False(perm.GetItemValue("FORMREP", UserPermValue.Delete));
                // UZKMAP has no row in the table, and the expected result for it is false.
                Assert.False(perm.GetItemValue("UZKMAP", UserPermValue.Enabled));
            }
            finally
            {
                // LibClass.Instance is shared, so the proxy is removed here even when an assertion
                // fails.
                LibClass.Instance.AppClass = null;
            }
        }
    }
}
