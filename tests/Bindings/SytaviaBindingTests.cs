/*
 * Checks two native bindings: that initialising the push-messaging library with a listener hands
 * that listener a non-empty registration id within ten seconds, and that a saved ORM record can be
 * fetched back by its id while the id after it finds nothing.
 */
using System;
using System.Collections.Concurrent;
using Android.Content;
using Com.Tellavik.Sytavia.Gcm;
using Com.Tellavik.Sytavia.Handshake;
using Sytavia.Orm;
using Xunit;

namespace Tests.Bindings
{
    public class SytaviaBindingTests
    {
        /// <summary>
        /// Derives from Java.Lang.Object so the binding can call back into it. Only the
        /// registration-id callback acts, queueing the id in a blocking collection that the test
        /// thread waits on.
        /// </summary>
        sealed class GcmListener : Java.Lang.Object, IGcmListener
        {
            public readonly BlockingCollection<string> RegistrationIds = new BlockingCollection<string>();

            void IGcmListener.OnGcmRegistrationIdReceived(string p0) => RegistrationIds.Add(p0);
            void IGcmListener.OnDeleteMessageReceived(Intent p0) { }
            void IGcmListener.OnMessageReceived(Intent p0) { }
            void IGcmListener.OnSendErrorMessageReceived(Intent p0) { }
            bool IGcmListener.OnSytaviaMessageReceived(Intent p0, string p1, string p2, string p3) => false;
        }

        [Fact]
        public void InitHandsTheGcmListenerARegistrationId()
        {
            var listener = new GcmListener();

            Com.Tellavik.Sytavia.Sytavia.Init(AndroidStandIn.Device.Application, "sender-1", 0, listener);

            Assert.True(listener.RegistrationIds.TryTake(out var registrationId, TimeSpan.FromSeconds(10)), "no registration id arrived");
            Assert.False(string.IsNullOrEmpty(registrationId));
        }

        [Fact]
        public void SavedRecordIsFoundByItsId()
        {
            var counter = CampaignCounter.Build(7, 1, 3);
            var id = counter.Save();

            // FindById takes a Java class object and a Java Long, hence the FromType conversion
            // and counter.Id rather than the plain long that Save returned.
            var found = (CampaignCounter)SugarRecord.FindById(Java.Lang.Class.FromType(typeof(CampaignCounter)), counter.Id);

            Assert.Equal(id, found.Id.Value);
            Assert.Equal(1, found.DisplayCount);
            Assert.Equal(3, found.MaxDisplay);
            // The id after the saved one is expected to be unused, so this lookup must give null
            // rather than some record.
            Assert.Null(SugarRecord.FindById(Java.Lang.Class.FromType(typeof(CampaignCounter)), new Java.Lang.Long(id + 1)));
        }
    }
}
