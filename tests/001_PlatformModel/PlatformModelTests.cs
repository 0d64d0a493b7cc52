/*
 * Checks that P001PlatformModel.Read turns a profile or error JSON string, chosen by kind, into
 * one summary line.
 */
using Jobs;
using Xunit;

namespace Tests.P001
{
	public class PlatformModelTests
	{
		/// <summary>
		/// A profile with only accountID reads as empty texts, dataOptIn False and socialMode
		/// (none). An error message in upper case with spaces maps to FRIEND_LIMIT_REACHED, the
		/// lower-case form maps to none, and a missing grpcCode reads 0.
		/// </summary>
		[Theory]
		[InlineData("profile", "{\"accountID\":\"A-1\",\"displayName\":\"Tamsin\",\"dataOptIn\":true,\"presenceSettings\":{\"socialMode\":\"PUBLIC\"},\"countryCode\":\"NZ\"}",
			"Profile account A-1, persona , name 'Tamsin', game , external , email , dataOptIn True, socialMode PUBLIC (public), country NZ")]
		[InlineData("profile", "{\"accountID\":\"A-2\"}", "Profile account A-2, persona , name '', game , external , email , dataOptIn False, socialMode (none), country ")]
		[InlineData("error", "{\"code\":409,\"grpcCode\":6,\"error\":\"FRIEND LIMIT REACHED\"}", "HttpError code 409, grpcCode 6, error 'FRIEND LIMIT REACHED' (known: FRIEND_LIMIT_REACHED)")]
		[InlineData("error", "{\"code\":500,\"error\":\"friend limit reached\"}", "HttpError code 500, grpcCode 0, error 'friend limit reached' (known: none)")]
		public void PlatformModelJobReadsProfilesAndErrors(string kind, string json, string expected)
		{
			Assert.Equal(expected, P001PlatformModel.Read(kind, json));
		}
	}
}
