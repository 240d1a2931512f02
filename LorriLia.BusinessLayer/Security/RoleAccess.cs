/*
 * Pairs one AccessFunction with an allow or deny flag, and builds whole tables of these pairs.
 * InitializeRoleAccessArray makes 75 entries where the entry at index i holds function i, so a
 * function can be looked up by its numeric value. SetRoleAccessArrayDefault starts from an
 * all-allowed table and denies a fixed set of indexes.
 */
namespace LorriLia.BusinessLayer.Security
{
    using LorriLia.Utils;
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;

    public class RoleAccess
    {
        private AccessFunction _id;
        private bool _value;

        public RoleAccess()
        {
            // The parameterless constructor uses NoOperation as its placeholder function
            // and denies it.
            _id = AccessFunction.NoOperation;
            _value = false;
        }

        public RoleAccess(AccessFunction id, bool val)
        {
            _id = id;
            _value = val;
        }

        public AccessFunction Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public bool Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string Dump()
        {
            var dump = new StringBuilder();
            dump.Append("(");
            // Writes the function as its number, so an allowed entry for function 5 dumps as
            // ((Id=5)(Value=True)).
            dump.Append("(Id=" + ((int)_id).ToString() + ")");
            dump.Append("(Value=" + _value.ToString() + ")");
            dump.Append(")");
            return dump.ToString();
        }

        public static RoleAccess[] InitializeRoleAccessArray(bool defaultValue)
        {
            // Indexes 0 to 74 are cast to AccessFunction without checking that the enum defines
            // each one.
            var roleAccessArray = Enumerable.Range(0, 75)
                .Select((_, index) => new RoleAccess
                {
                    Id = (AccessFunction)index,
                    Value = defaultValue
                })
                .ToArray();
            return roleAccessArray;
        }

        public static RoleAccess[] SetRoleAccessArrayDefault()
        {
            var roleAccessArray = InitializeRoleAccessArray(true);
            // Indexes 47 to 53 and 59 are denied; every other index, such as 54, stays allowed.
            roleAccessArray[47].Value = false;
            roleAccessArray[48].Value = false;
            roleAccessArray[49].Value = false;
            roleAccessArray[50].Value = false;
            roleAccessArray[51].Value = false;
            roleAccessArray[52].Value = false;

            roleAccessArray[53].Value = false;
            roleAccessArray[59].Value = false;
            return roleAccessArray;
        }
    }
}
