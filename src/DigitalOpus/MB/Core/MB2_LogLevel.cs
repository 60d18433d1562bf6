/*
 * Log levels numbered from none at 0 through trace at 5.
 */
namespace DigitalOpus.MB.Core {
	public enum MB2_LogLevel {
		none,
		error,
		warn,
		info,
		debug,
		trace
	}
}
