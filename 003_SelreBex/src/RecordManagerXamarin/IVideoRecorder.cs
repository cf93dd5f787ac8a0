using System;

namespace SelreBex.RecordManagerXamarin
{
	/// <summary>
	/// Records BGRA frames of the recording's size, and audio, into one file: SetupRecording opens
	/// it, StartRecording takes the first frame's time, FinishRecording closes it and reports
	/// whether a file came out.
	/// </summary>
	public abstract class IVideoRecorder
	{
		protected volatile bool _IsRecording;

		public abstract bool SetupRecording(string filename);

		public abstract void StartRecording(long startTimestamp);

		public abstract bool WriteVideoSampleBuffer(IntPtr sampleBuffer, long timeStamp);

		public abstract bool WriteAudioSampleBuffer(object sampleBuffer, int numSamples);

		public abstract void CancelRecording();

		public abstract void FinishRecording(Action<bool> finishCallback);
	}
}
