/*
 * Action names held as static string fields, each equal to its own field name. The struct has no
 * instance state. The fields are neither const nor readonly, so any code can reassign them at run
 * time.
 */
namespace WelraTor.AlsaNor.Shared 
{
	public struct PushActions
	{
		public static string ChallengePosted = "ChallengePosted";
		public static string ChallengeRevoked = "ChallengeRevoked";
		public static string ChallengeAccepted = "ChallengeAccepted";
		public static string ChallengeDeclined = "ChallengeDeclined";
		public static string ChallengeCompleted = "ChallengeCompleted";
		public static string LeagueStarted = "LeagueStarted";
		public static string LeagueEnded = "LeagueEnded";
		public static string LeagueEnrollmentStarted = "LeagueEnrollmentStarted";
	}
}
