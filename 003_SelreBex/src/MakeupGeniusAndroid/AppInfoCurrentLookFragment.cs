/*
 * Lists the current look as key/value rows, with each key shown in blue followed by its value on
 * the same line. OnCreateView calls the view manager's OnCreate, then OnEnter(this), before
 * reading CurrentLookItems into the adapter.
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
	public class AppInfoCurrentLookFragment : ListFragment, IAppInfoCurrentLookViewController
	{
		#region Fragment methods
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			ApplicationManagerAndroid.Instance.AppInfoCurrentLookViewManager.OnCreate();
			ApplicationManagerAndroid.Instance.AppInfoCurrentLookViewManager.OnEnter(this);
			ListAdapter = new AppInfoCurrentLookAdapter(this.Activity, 0, ApplicationManagerAndroid.Instance.AppInfoCurrentLookViewManager.CurrentLookItems);
			return base.OnCreateView(inflater, container, savedInstanceState);
		}
		#endregion

		void IAppInfoCurrentLookViewController.Dismiss()
		{
		}

		/// <summary>
		/// The constructor casts objects to List&lt;KeyValuePair&lt;string, string&gt;&gt;. Any
		/// other list type throws InvalidCastException when the adapter is built.
		/// </summary>
		public class AppInfoCurrentLookAdapter : ArrayAdapter
		{
			private List<KeyValuePair<string, string>> _TableItems;
			private Context _Context;
	
			public AppInfoCurrentLookAdapter(Context context, int resource, System.Collections.IList objects) : base(context, resource, objects)
			{
				_Context = context;
				_TableItems = (List<KeyValuePair<string, string>>)objects;
			}
	
			/// <summary>
			/// Builds fresh views on every call and ignores convertView.
			/// </summary>
			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				TextView topText = new TextView(_Context);
				topText.SetTextColor(Color.Blue);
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
