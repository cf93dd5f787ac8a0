/*
 * Hosts the two profile screens as child fragments and swaps between them when ProfileViewModel
 * asks for the create-profile or the user-profile view. ActivateFragment records the active
 * child's tag in LastTabTag, and back presses are passed on to that child.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SelreBex.MakeupGeniusShared;
using static SelreBex.MakeupGeniusShared.ProfileViewModel;

namespace SelreBex.MakeupGeniusAndroid {
    public class ProfileFragment: BaseFragment, IProfileView {

        public ProfileViewModel ViewModel { get => base.ViewModel as ProfileViewModel; }

        /// <summary>
        /// Tag of the child fragment currently attached. It stays null until the first
        /// ActivateFragment call.
        /// </summary>
        string LastTabTag {get; set; }

        private const string ProfileCreateTag = "ProfileCreateFragment";
        private const string ProfileUserTag = "ProfileUserFragment";

        public override View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.ProfileHolderScreen, container, false);
        }

        public override void OnActivityResult (int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult (requestCode, resultCode, data);
        }

        protected override BaseViewModel CreateViewModel()
        {
            return new ProfileViewModel(this);
        }


        public override bool OnBackPressed ()
        {
            // Delegates to the attached child. For example, ProfileCreateFragment returns true
            // after closing its country picker.
            return LastTabTag == null
            ? false // should not be the case since we have at least one tab pressed
            : ((BaseFragment)ChildFragmentManager.FindFragmentByTag(LastTabTag)).OnBackPressed();
        }


        void IProfileView.ShowCreateProfileView()
        {
            ActivateFragment(ProfileCreateTag);
        }

        void IProfileView.ShowUserProfileView()
        {
            ActivateFragment(ProfileUserTag);
        }


        private void ActivateFragment (string tabTag)
        {
            // A repeated request for the active tag does nothing, so the same child is never
            // detached and reattached.
            if (tabTag == LastTabTag)
            {
                return; // tab is already active
            }

            var transaction = ChildFragmentManager.BeginTransaction();
            var oldFragment = ChildFragmentManager.FindFragmentByTag(LastTabTag);
            // Detach keeps the old fragment in the manager but removes its view, so switching back
            // reattaches the same instance along with its state.
            if (oldFragment != null)
                transaction.Detach(oldFragment);

            // find or create new fragment
            var newFragment = ChildFragmentManager.FindFragmentByTag(tabTag);
            // Only the first visit to a tag creates the fragment. Later visits find it by tag and
            // attach it.
            if (newFragment == null)
            {
                switch (tabTag)
                {
                    case ProfileCreateTag: newFragment = new ProfileCreateFragment(); break;
                    case ProfileUserTag: newFragment = new ProfileUserFragment(); break;
                }
                transaction.Add(Resource.Id.profile_fragment_container, newFragment, tabTag);
            }
            else
            {
                transaction.Attach(newFragment);
            }

            // commit fragment transaction
            transaction.CommitAllowingStateLoss();
            // Runs the transaction immediately so the new child is attached before LastTabTag
            // names it.
            ChildFragmentManager.ExecutePendingTransactions();

            LastTabTag = tabTag;
        }
    }
}
