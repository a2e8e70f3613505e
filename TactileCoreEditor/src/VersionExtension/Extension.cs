/*
 * Compares versions field by field, from major to revision; equal versions are not older.
 */
using System;

namespace VersionExtension {
	static class Extension {
		public static bool OlderThan(this Version v, Version v2) {
			return OlderThan(v, v2.Major, v2.Minor, v2.Build, v2.Revision);
		}

		public static bool OlderThan(this Version v, int major, int minor, int build, int revision) {
			if (v.Major != major) {
				return v.Major < major;
			}
			if (v.Minor != minor) {
				return v.Minor < minor;
			}
			// An unset Build is -1, so 1.2 counts as older than 1.2.0.
			if (v.Build != build) {
				return v.Build < build;
			}
			if (v.Revision != revision) {
				return v.Revision < revision;
			}
			return false;
		}
	}
}
