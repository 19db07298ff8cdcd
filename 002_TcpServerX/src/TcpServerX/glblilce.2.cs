using System.Security;
using System.Windows.Forms;

using QnSy;
using Serotonin;

namespace TcpServerX
{
	public partial class glblIlce
	{
		/// <summary>
		/// Declared explicitly so new glblIlce() still compiles if other parts add constructors.
		/// </summary>
		public glblIlce()
		{
			
		}
	}
}
