/*
 * Enumerates the results the client can report. They run from initialization and launcher errors
 * to game-client connection, authentication and integrity violation.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace NorlaRen.Client;

public enum LoadResult
{
	InitSuccess,
	LauncherInvalidParameter,
	LauncherDNSError,
	LauncherNetworkError,
	LauncherFailure,
	LauncherInstallError,
	LauncherSuccessUnderWine,
	InitCancelRequested,
	GameClientConnected,
	GameClientDisconnected,
	GameClientAuthenticated,
	GameClientIntegrityViolation
}
