/*
 * Lists the three outcomes of server host validation: success, failure or timeout.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace NorlaRen.Client;

public enum HostValidationResult
{
	ServerHostValidationSuccess,
	ServerHostValidationFailed,
	ServerHostValidationTimedOut
}
