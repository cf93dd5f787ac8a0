/*
 * Tracks whether a given URL can actually be fetched, not just whether the device reports a
 * network. Init subscribes to platform connectivity changes and runs a first check. Each change to
 * connected starts one HTTP probe, while a change to disconnected marks the URL unreachable at
 * once. Probe results go through the IsReachable setter, which raises ReachabilityChanged on a
 * background task only when the value really changes.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Serilog;
using Plugin.Connectivity.Abstractions;
using Plugin.Connectivity;
using System.Collections.Generic;

namespace SelreBex.MiscUtilsXamarin
{
	public class Reachability
	{
		private static readonly string TAG = "Reachability";
		public Action<bool> ReachabilityChanged;
		/// <summary>
		/// Set while a probe is running. Connectivity events that arrive in the meantime start no
		/// second probe.
		/// </summary>
		bool _IsTesting = false;
		bool _IsReachable;
		readonly string _ReachabilityUrl;
		readonly int _TimeoutMs;

		public bool IsReachable {
			get {
				return _IsReachable;
			}
			protected set {
				// Equal values are ignored, so repeated probes with the same result raise no
				// event.
				if (_IsReachable != value) {
					_IsReachable = value;
					RaiseReachabilityChangedEvent ();
				}
			}
		}

		public bool IsConnected {
			get {
				return CrossConnectivity.Current.IsConnected;
			}
		}

		public Reachability (string reachabilityUrl, int timeoutMs = 5000)
		{
			_ReachabilityUrl = reachabilityUrl;
			_TimeoutMs = timeoutMs;
		}

		/// <summary>
		/// Each call adds another handler to the platform event, so it is meant to be called once
		/// per instance.
		/// </summary>
		public void Init ()
		{
			CrossConnectivity.Current.ConnectivityChanged += (object sender, ConnectivityChangedEventArgs e) => {
				ConnectivityChanged (e.IsConnected);
			};

			ConnectivityChanged (CrossConnectivity.Current.IsConnected);
		}

		public void RaiseReachabilityChangedEvent ()
		{
			Log.ForContext ("TAG", TAG).Information ("Reachability changed to: {0}", IsReachable);
			if (ReachabilityChanged != null) {
				// Handlers run on a thread-pool task, not on the caller's thread. An exception
				// thrown by a handler is logged instead of reaching the prober.
				Task.Factory.StartNew (() => {
					try {
						if (ReachabilityChanged != null) {
							ReachabilityChanged (IsReachable);
						}
					} catch (Exception e) {
						Log.ForContext ("TAG", TAG).Error (e, string.Empty);
					}
				});
			}
		}

		/// <summary>
		/// Requires a successful probe as well as a WiFi or Wimax link, so cellular-only
		/// connections return false.
		/// </summary>
		public bool HasBroadbandConnection ()
		{
			if (!IsReachable) {
				return false;
			}

			List<ConnectionType> conntypes = new List<ConnectionType> (CrossConnectivity.Current.ConnectionTypes);

			return conntypes.Contains (ConnectionType.WiFi) || conntypes.Contains (ConnectionType.Wimax);
		}

		void ConnectivityChanged (bool isConnected)
		{
			if (isConnected) {
				if (!_IsTesting) {
					_IsTesting = true;
					HttpWebRequest request = WebRequest.CreateHttp (_ReachabilityUrl);


					request.Timeout = _TimeoutMs;
					request.ReadWriteTimeout = _TimeoutMs;
					// Bypassing the cache makes each probe reach the server rather than a stored
					// response.
					request.CachePolicy = new System.Net.Cache.RequestCachePolicy (System.Net.Cache.RequestCacheLevel.BypassCache);

					Task.Factory.StartNew(async() => {
						try {
							Task<WebResponse> webResponseTask = request.GetResponseAsync();

							// This continuation only logs faults; the outcome is decided below.
							webResponseTask.ContinueWith(t => {
								if (t.Exception != null) {
									Log.ForContext("TAG", TAG).Error((Exception)t.Exception, "Reachability test failed.");
								}
							}, TaskContinuationOptions.OnlyOnFaulted);

							// Whichever task finishes first wins. With the default 5000 ms, a
							// server that has not answered after 5 s is aborted and counted as
							// unreachable.
							var completedTask = await Task.WhenAny(webResponseTask, Task.Delay(_TimeoutMs));

							if (completedTask == webResponseTask) {
								try {
									await webResponseTask;

									using (HttpWebResponse httpWebResponse = (HttpWebResponse)webResponseTask.Result) {
										// Only status 200 counts as reachable. Any other status,
										// exception or timeout falls through to the false result
										// at the end.
										if (httpWebResponse.StatusCode == HttpStatusCode.OK) {
											httpWebResponse.Close ();
											IsReachable = true;
											_IsTesting = false;
											return;
										}
									}
								} catch (Exception e){
									Log.ForContext("TAG", TAG).Error(e, "Reachability test failed.");
								}
							} else {
								request.Abort ();
								Log.ForContext ("TAG", TAG).Error ("Reachability test timeout.");
							}
						} catch (Exception e) {
							Log.ForContext ("TAG", TAG).Error (e, "Reachability test failed.");
						}

						IsReachable = false;
						_IsTesting = false;
					});

				}

			} else {
				IsReachable = false;
			}
		}
	}
}
