/*
 * Lists general app information as key/value rows, each with a key and its value side by side.
 * Unlike the other info fragments it only calls the view manager's OnCreate; it has no OnEnter and
 * implements no controller interface.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using SelreBex.MakeupGeniusShared;

namespace SelreBex.MakeupGeniusAndroid
{
	public class AppInfoFragment : ListFragment
	{
		#region Fragment methods
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			ApplicationManagerAndroid.Instance.AppInfoGeneralInfoViewManager.OnCreate();
			ListAdapter = new AppInfoAdapter(this.Activity, 0, ApplicationManagerAndroid.Instance.AppInfoGeneralInfoViewManager.GeneralInfoItems);
			return base.OnCreateView(inflater, container, savedInstanceState);
		}
		#endregion

		/// <summary>
		/// The constructor casts objects to List&lt;KeyValuePair&lt;string, string&gt;&gt;, so any
		/// other list type throws when the adapter is built.
		/// </summary>
		public class AppInfoAdapter : ArrayAdapter
		{
			private List<KeyValuePair<string, string>> _TableItems;
			private Context _Context;
	
			public AppInfoAdapter(Context context, int resource, System.Collections.IList objects) : base(context, resource, objects)
			{
				_Context = context;
				_TableItems = (List<KeyValuePair<string, string>>)objects;
			}
	
			/// <summary>
			/// Builds new views on every call and ignores convertView. The layout matches the
			/// current-look rows, but without the blue key color.
			/// </summary>
			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				TextView topText = new TextView(_Context);
				TextView tv = new TextView(_Context);
	
				topText.Text = _TableItems[position].Key;
				tv.Text = _TableItems[position].Value;

				LinearLayout l = new LinearLayout(_Context);
				l.Orientation = Android.Widget.Orientation.Horizontal;
				l.AddView(topText);
				l.AddView(tv);
	
				return l;
			}
		}
	}
}
