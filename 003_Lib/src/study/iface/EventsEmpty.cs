/*
 * Implements the study's event and log interfaces with empty methods, so anything sent to it is
 * discarded. It can be passed wherever an IEvents or ILog is required and no reaction is wanted.
 */
using Lib.study.files;
using Lib.study.recs;
using Lib.study.roles;
using CsApp.types;

namespace Lib.study.iface
{
    public class EventsEmpty : IEvents, ILog
    {
        public void IFilesListChanged()
        {

        }

        public void IFileAdded(FileLink fl)
        {
                
        }

        public void IRecsListChanged()
        {

        }

        public void IRecsOrderChanged()
        {
                
        }

        public void IRecChanged(Rec rec)
        {
                
        }

        public void IRolesListChanged()
        {
                
        }

        public void IRoleChanged(Role role)
        {

        }

        public void IInfoChanged()
        {

        }

        public void IStudySaved()
        {

        }




        /// <summary>
        /// Log messages of every level are dropped, errors included.
        /// </summary>
        public void LogAlert(string str)
        {

        }

        public void LogError(string str)
        {

        }

        public void LogInfo(string str)
        {

        }

        public void LogDebug(string str)
        {

        }
    }
}
