/*
 * Carries one sign-in result to its handler, and accountInfo defaults to empty.
 */
namespace managers.plat
{
	public class SignInVo{
		public string openid;
		public string nickname;
		public string accessToken;
		public string accountInfo = string.Empty;
		public int status;
		public string message;
	}
}
