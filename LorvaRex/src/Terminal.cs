/*
 * A component that sends messages through a TransferStation and raises MessageReceived when the
 * station delivers one. Identity must be set before connecting and cannot change while connected;
 * Connect registers the terminal in the station's keyed list and Disconnect removes it. Broadcast
 * and Notify stamp the author, build MessageEventArgs and hand them to the station's Cast, which
 * calls back into MessageReceive on the receiving terminal. Broadcasts reach a terminal only when
 * its subscription list holds the message's type code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Drawing.Design;

namespace LorvaRex {
	/// <summary>
	/// 消息终端对象，为广播消息和用户通知服务提供真正有行动能力的对象实例
	/// </summary>
	[
	DefaultProperty("Identity"),
	DesignerCategory("Component"),
	DefaultEvent("MessageReceived"),
	Description("终端类，为广播消息和定向通知提供具有实际功能的对象"),
	]
	public class Terminal : Component {
		/// <summary>
		/// One static key works for every instance because each component keeps its own Events
		/// list.
		/// </summary>
		private static readonly object messageReceived = new object();
		private bool m_IsConnected;
		private string m_Info;
		private TransferStation m_Site; //上级消息服务站
		/// <summary>
		/// Type codes this terminal accepts for broadcasts; targeted Notify messages are delivered
		/// without checking it.
		/// </summary>
		private Collection<object> m_Subscription;
		public Terminal() {
			m_Subscription = new Collection<object>();
			InitializeComponent();
		}

		public Terminal( System.ComponentModel.IContainer container ) {
			if( container == null )
				throw new System.ArgumentNullException("container");
			container.Add( this );
			m_Subscription = new Collection<object>();
			InitializeComponent();
		}

		[
		Category("Behavior"),
		Description("获取或设置该终端的实例身份")
		]
		public string Identity {
			get {
				return m_Info;
			}
			// The station's keyed list stores the identity as the key, so changing it while
			// connected would leave the entry under the old key; that is refused.
			set {
				if( !IsConnected )
					m_Info = value;
				else
					throw new InvalidOperationException();
			}
		}

		[
		Category("Behavior"),
		Description("获取一个值,指示当前终端是否已经连接到一个消息服务站")
		]
		public bool IsConnected {
			get {
				return m_IsConnected;
			}
		}


		[
		Category("Behavior"),
		Description("获取或设置连接的消息服务站")
		]
		public TransferStation ServiceSite {
			get {
				return m_Site;
			}
			// Null disconnects; assigning another station while already connected has no effect,
			// because Connect returns false without switching.
			set {
				if( value == null )
					Disconnect();
				else {
					if( string.IsNullOrEmpty( m_Info ) )
						throw new NotImplementedException( "Identity property is empty" );
					Connect( value );
				}
			}
		}

		[
		Category("Behavior"),
		Description("当接收到一个消息时触发"),
		]
		public event EventHandler<MessageEventArgs> MessageReceived {
			add { Events.AddHandler( messageReceived, value ); }
			remove { Events.RemoveHandler( messageReceived, value ); }
		}


		//验证:身份,服务站
		protected virtual void Validate( string identity ) {
			// Broadcast and Notify call this first, so OnBroadcast and OnNotify can rely on m_Site
			// being set.
			if( string.IsNullOrEmpty( identity ) ) throw new ArgumentNullException( "identity" );
			if( m_Site == null ) throw new NotImplementedException( "ServiceSite property is empty" );
		}
		#region Broadcast
		//广播消息
		public void Broadcast( MessageDocument messageDocument ) {
			if( messageDocument == null ) throw new ArgumentNullException( "messageDocument" );
			Validate( m_Info );
			// The caller's document is changed in place, so one document sent by two terminals
			// keeps the last sender as Author.
			messageDocument.Author = m_Info;
			MessageEventArgs e = new MessageEventArgs( messageDocument );
			e.IsBroadcast = true;
			OnBroadcast( e );
		}
		//广播消息
		protected virtual void OnBroadcast( MessageEventArgs e ) {
			m_Site.Cast( e );
		}
		#endregion

		#region Notify
		public void Notify( string target, MessageDocument messageDocument ) {
			Notify( target, messageDocument, false );
		}

		public void Notify( string target, MessageDocument messageDocument, bool waitForEnd ) {

			if( messageDocument == null ) throw new ArgumentNullException( "messageDocument" );
			Validate( m_Info );
			messageDocument.Author = m_Info;

			MessageEventArgs e = new MessageEventArgs( messageDocument );
			// An unknown target makes the station drop the message without error; a null target
			// makes its keyed lookup throw.
			e.Target = target;
			// With waitForEnd the station calls the target synchronously, but OnMessageReceive
			// only queues the handlers, so this returns before they run.
			e.IsWaitForEnd = waitForEnd;
			OnNotify( e );
		}

		protected virtual void OnNotify( MessageEventArgs e ) {
			m_Site.Cast( e );
		}
		#endregion

		/// <summary>
		/// Called by the station on a thread-pool thread for broadcasts and unwaited notifies, or
		/// on the sender's thread when waiting.
		/// </summary>
		internal void MessageReceive( MessageEventArgs e ) {
			OnMessageReceive( e );
		}


		/// <summary>
		/// Drops the message once the terminal is disconnected or the station's form is disposed;
		/// with a live form that needs marshalling, the combined handler is posted to the UI
		/// thread, otherwise each handler starts on the thread pool.
		/// </summary>
		protected virtual void OnMessageReceive( MessageEventArgs e ) {
			//没有服务站或主窗口已释放,终止传输
			if( ServiceSite == null || ( ServiceSite.MainForm != null && ServiceSite.MainForm.IsDisposed ) )
				return;

			// Events[key] holds the combined delegate of all attached handlers, or null when none
			// are attached.
			if( Events[messageReceived] != null ) {
				//用户的响应过程代理实例
				EventHandler<MessageEventArgs> eh = ((EventHandler<MessageEventArgs>)Events[messageReceived]);
				//使用界面线程
				if( IsConnected && ServiceSite != null && ServiceSite.MainForm != null && !ServiceSite.MainForm.IsDisposed && ServiceSite.MainForm.InvokeRequired )
					ServiceSite.MainForm.BeginInvoke( eh, this, e );
				else {
					// Delegate BeginInvoke with no callback means the handler's exceptions are
					// never observed; each handler is dispatched on its own since a multicast
					// delegate cannot be invoked asynchronously.
					foreach( Delegate d in eh.GetInvocationList() )
						((EventHandler<MessageEventArgs>)d).BeginInvoke( this, e, null, null );
				}
			}
		}

		//连接到服务站
		public bool Connect( TransferStation serviceSite ) {
			if(!m_IsConnected ){
				// Example: with terminal A listed as "x", terminal B also named "x" finds the key
				// taken and is not itself in the list, so it throws and stays unconnected.
				if(serviceSite == null ) throw new ArgumentNullException("serviceSite");
				// The check is by identity, so a second terminal with a taken identity is refused
				// before m_Site is assigned.
				if(!serviceSite.TerminalList.Contains( Identity ))
					serviceSite.TerminalList.Add( this );
				else if(!serviceSite.TerminalList.Contains( this ))
					throw new InvalidOperationException( "Identity is already connected" );
				// True means a new connection was made; false means the terminal was already
				// connected.
				m_Site = serviceSite;
				m_IsConnected = true;
				return true; 	
			} 
			return false;
		}

		//断开服务站
		public bool Disconnect() {
			// After this, m_Site is null, so Broadcast and Notify fail in Validate until Connect
			// is called again.
			if(m_IsConnected ){
				if(m_Site.TerminalList.Contains(this))
					m_Site.TerminalList.Remove(this);
				m_Site = null;
				m_IsConnected = false;
				return true; 
			} 
			return false;
		}


		//订阅主题
		public virtual void Subscibe( params object[] paraTypeCode ) {
			// Duplicates are skipped, so one Unsubscibe removes a code however many times it was
			// subscribed.
			foreach( object item in paraTypeCode ) {
				if( !m_Subscription.Contains( item ) )
					m_Subscription.Add( item );
			}
		}

		/// <summary>
		/// Each code is passed singly to the params overload, so an override of that overload sees
		/// every code.
		/// </summary>
		public void Subscibe( IEnumerable<object> aryTypeCode ) {
			foreach( object item in aryTypeCode ) {
				Subscibe( item );
			}
		}
		//退订
		public virtual void Unsubscibe( params object[] paraTypeCode ) {
			foreach( object item in paraTypeCode ) {
				if( m_Subscription.Contains( item ) )
					m_Subscription.Remove( item );
			}
		}

		public void Unsubscibe( IEnumerable<object> aryTypeCode ) {
			foreach( object item in aryTypeCode ) {
				Unsubscibe( item );
			}
		}

		//清除订阅列表中的全部子项
		public virtual void ClearSubList() {
			m_Subscription.Clear();
		}


		//判断是否订阅了主题
		public virtual bool IsSubscibed( object typeCode ) {
			// The station calls this only for broadcasts, comparing with Equals.
			return m_Subscription.Contains( typeCode );
		}
		/// <summary>
		/// Subscriptions are cleared and the terminal leaves its station on disposal, so the
		/// station's list drops it.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			try {
				if( disposing && components != null ) {
					components.Dispose();
				}
				ClearSubList();
				if( IsConnected )
					Disconnect();
			} catch { throw; } finally { base.Dispose( disposing ); }
		}
		#region Component Designer generated code
		private System.ComponentModel.IContainer components;
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();

		}
		#endregion

	}
}
