// Stand-in for the Acr.UserDialogs package: UserDialogs.Instance and its loading dialog, whose state
// a host can read (IsLoading, ShowCount) as a person would see the dialog.
namespace Acr.UserDialogs
{
	public interface IUserDialogs
	{
		void ShowLoading (string title = null);
		void HideLoading ();
	}

	public static class UserDialogs
	{
		public static IUserDialogs Instance { get; set; } = new UserDialogsImpl ();
	}

	/// <summary>The app's one loading dialog: shown until hidden.</summary>
	public class UserDialogsImpl : IUserDialogs
	{
		public bool IsLoading { get; private set; }
		/// <summary>How many times the dialog has been shown.</summary>
		public int ShowCount { get; private set; }

		public void ShowLoading (string title = null)
		{
			lock (this) {
				IsLoading = true;
				ShowCount++;
			}
		}

		public void HideLoading ()
		{
			lock (this)
				IsLoading = false;
		}
	}
}
