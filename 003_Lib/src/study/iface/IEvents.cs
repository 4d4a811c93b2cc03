/*
 * Callbacks announcing changes to a study's files, records, roles and info, and its saving; the
 * interface extends ILog.
 */
using Lib.study.recs;
using Lib.study.roles;
using Lib.study.files;
using CsApp.types;

namespace Lib.study.iface
{
    public interface IEvents : ILog
    {
        void IFilesListChanged();
        void IFileAdded(FileLink fl);
        void IRecsListChanged();
        void IRecsOrderChanged();
        void IRecChanged(Rec rec);
        void IRolesListChanged();
        void IRoleChanged(Role role);
        void IInfoChanged();
        void IStudySaved();
    }
}
