/*
 * Holds a named role with a description that belongs to a Roles collection and round-trips through
 * an XML element with Name and Descr attributes. Renaming goes through the owner: a taken name is
 * rejected with a logged error, otherwise records move to the new name before it is stored and
 * announced.
 */
using Lib.study;
using System;
using System.Xml.Linq;

namespace Lib.study.roles
{
    public class Role
    {
        private Roles roles;
        private string _name;
        private string _descr;

        public string name
        {
            get { return _name; }
            set
            {

                // Reassigning the current name returns early, so it neither logs a duplicate nor
                // fires the change event.
                if (value == _name) return;
                else if (roles.CheckPresentRole(value))
                {
                    roles.study.events.LogError($"Уже есть такая роль {value}");
                    return;
                }
                // Records are rewritten while _name still holds the old value, so this must
                // precede the assignment.
                roles.study.recs.ReplaceRole(_name, value);
                _name = value;
                roles.study.events.IRoleChanged(this);
            }
        }
        public string descr
        {
            get { return _descr; }
            set
            {
                _descr = value;
            }
        }

        public Role(Roles roles, string name, string descr)
        {
            this.roles = roles;
            this._name = name;
            this._descr = descr;
        }
        public Role(Roles roles, XElement el)
        {
            this.roles = roles;
            this.XRead(el);
        }

        public void XRead(XElement el)
        {
            // Writes the field directly, so loading never runs the rename logic; a missing
            // attribute throws.
            _name = el.Attribute("Name").Value;
            descr = el.Attribute("Descr").Value;
        }
        public XElement XSave()
        {
            return new XElement(XRoot() ,
                new XAttribute("Name", name),
                new XAttribute("Descr", descr)
                );
        }

        internal static string XRoot()
        {
            return "Role";
        }

        public override string ToString()
        {
            return name;
        }

        public string OLVName
        {
            get { return name; }
            set { name = value; }
        }
        public string OLVDescr
        {
            get { return descr; }
            set { descr = value; }
        }

    }
}
