// Stand-in for the SKCLNET licence-file control (LFile), a third-party library that no registry
// serves. It holds only the members that Form1 sets; it reads no licence file, checks nothing and
// grants nothing, since no code of the project asks it for a licence.
using System.Windows.Forms;

namespace SKCLNET
{
	public enum SKLFOPENFLAGS { LF_NONE }

	public enum SKLFTYPES { LF_SIMPLIFIED }

	public enum SKSEMTYPES { SK_SEMTYPE_DEFAULT }

	public class LFile : Control
	{
		public int CPAlgorithm;
		public string CPAlgorithmDrive;
		public string DateFormat;
		public bool EZTrial;
		public SKLFOPENFLAGS LFOpenFlags;
		public SKLFTYPES LFType;
		public string SemPath;
		public string SemPrefix;
		public SKSEMTYPES SemType;
		public bool UseEZTrigger;
		public bool UseLastUsedTime;
		public string LFName;
	}
}
