/*
 * A user model adding no members to BaseModel.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
    [Preserve(AllMembers = true)]
    public class UserModel : BaseModel {

    }
}
