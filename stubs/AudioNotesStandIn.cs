// Stand-in for the ActiveX server's AudioNotes control, which can't be had here: holds the notes
// and the enabled state, and calls OnChange on its advised sinks when the notes are edited.
using MSExchangeLib;

namespace Stubs
{
	public class AudioNotesStandIn : ConnectionPointStandIn, IAudioNotes
	{
		public AudioNotesStandIn() : base(typeof(_IAudioNotesEvents))
		{
		}

		public string AudioNotes { get; set; }
		public bool Enabled { get; set; } = true;
		public bool HasFocus { get; private set; }

		public void SetFocusOnNotes()
		{
			HasFocus = true;
		}

		/// <summary>What a user's edit does in the control.</summary>
		public void Edit(string notes)
		{
			AudioNotes = notes;
			foreach (_IAudioNotesEvents sink in Sinks<_IAudioNotesEvents>())
			{
				sink.OnChange();
			}
		}
	}
}
