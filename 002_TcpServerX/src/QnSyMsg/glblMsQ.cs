using QnSy;

namespace QnSyMsg
{
	public class glblMsQ
	{
		/// <summary>
		/// Records the user's session: a MsQSts row with MsQId 0 and Durum "LOGIN", dated now.
		/// A failure is logged by glblMsQSts.SaveInfo.
		/// </summary>
		public static void Login(string userId)
		{
			glblMsQSts.ClearInfo();
			MsQSts.UserId = userId;
			MsQSts.MsQId = "0";
			MsQSts.Durum = "LOGIN";
			MsQSts.IslemTarihi = glblFunc.GetCurrentDate();
			MsQSts.IslemSaati = glblFunc.GetCurrentTime();
			glblMsQSts.SaveInfo();
		}
	}
}
