/*
 * Event sink combining the log and library event interfaces with study open, open-failure, close,
 * record and paint notifications.
 */
using CsApp.types;
using Lib.study;
using Lib.study.iface;
using Lib.study.recs;

namespace Creator.types {
	public interface IEvents : CsApp.types.IEvents, ILog, Lib.study.iface.IEvents {
		void IStudyOpened(Lib.study.Study study);
		void IStudyOpenedErr(Lib.study.Study study);
		void IStudyClosed();
		void IRecSelected(Rec rec);
		void IRecPlayed(Rec rec);
		void IPaint();
	}
}
