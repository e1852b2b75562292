/*
 * Defines the message passed between terminals and the event arguments that carry it. A
 * MessageDocument holds a required type code used for subscription matching, free text, an
 * arbitrary annex object and an author that only this assembly can set. MessageEventArgs wraps one
 * document with routing data: a broadcast flag, a target identity and whether targeted delivery
 * should block.
 */
using System;
namespace LorvaRex {
	#region Document
	public class MessageDocument {
		private object m_MessageType; 
		private object m_Annex;   
		private string m_Text;
		private string m_Author;

		/// <summary>
		/// The type code is fixed here; subscription checks compare it with Equals, so two codes
		/// match by reference unless their type overrides Equals.
		/// </summary>
		public MessageDocument( object typeCode ) {
			if( typeCode == null)
				throw new ArgumentNullException("typeCode");
			m_MessageType = typeCode;
		}

		public object TypeCode {
			get { return m_MessageType; }
		}

		public string Author {
			get { return m_Author; }
			// Terminal overwrites this with its own Identity on each Broadcast or Notify call.
			internal set{ m_Author=value; }
		}

		public string Text {
			get { return m_Text; }
			set { m_Text = value; }
		}
		//和消息有关的数据,多态的
		public object Annex {
			get { return m_Annex; }
			set { m_Annex	= value; }
		}

	}
	#endregion

	#region Document EventArgs
	public class MessageEventArgs : EventArgs {
		private string m_Target; //目标用户
		private bool m_isbroad;
		private bool m_iswait;
		private MessageDocument m_Message;
		internal string Target {
			get { return m_Target; }
			set { m_Target = value; }
		}
		public bool IsBroadcast {
			get { return m_isbroad; }
			internal set { m_isbroad = value; }
		}
		/// <summary>
		/// When true, TransferStation calls the target terminal on the sender's thread instead of
		/// queuing the call.
		/// </summary>
		internal bool IsWaitForEnd {
			get { return m_iswait; }
			set { m_iswait = value; }
		}
		public MessageDocument Message {
			get { return m_Message; }
		}
		public MessageEventArgs( MessageDocument message ) {
			m_Message = message;
		}


	}
	#endregion
}
