/*
 * Three indent levels, numbered from one, so none equals 1.
 */
using Csgl.Ext;


using Lib.model;
using Lib.study.roles;
using Lib.model.db;
using Lib.xmlStorage;

namespace Lib.study.recs
{
    public enum Indent { none = 1, once, twice };
}
