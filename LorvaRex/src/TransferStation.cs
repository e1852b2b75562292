/*
 * A component that holds registered terminals and routes their messages. A static default instance
 * is exposed through ServerSite, and further instances can be created separately. Cast sends a
 * broadcast to every subscribed terminal on the thread pool, and a targeted message to one
 * terminal either synchronously or on the thread pool. Terminals use MainForm to move their
 * handlers onto the UI thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace LorvaRex {
	/// <summary>
	/// 消息服务站，为消息终端对象提供收发消息的服务通道
	/// </summary>
	public class TransferStation : Component {
		/// <summary>
		/// Set once by the static initializer and not reassigned in this class.
		/// </summary>
		private static TransferStation m_Site = new TransferStation();

		private TerminalCollection m_TerminalList;
		private Form m_MainForm;

		public static TransferStation ServerSite {
			get {
				return m_Site;
			}
		}

		public TransferStation() {
			m_TerminalList = new TerminalCollection();
			InitializeComponent();
		}

		public TransferStation( System.ComponentModel.IContainer container ) {
			if( container == null )
				throw new System.ArgumentNullException("container");
			m_TerminalList = new TerminalCollection();
			container.Add( this );
			InitializeComponent();
		}

		/// <summary>
		/// Terminal adds and removes itself here in Connect and Disconnect; this class never adds
		/// entries.
		/// </summary>
		protected internal TerminalCollection TerminalList {
			get {
				return m_TerminalList;
			}
		}


		[
		Category("Behavior"),
		Description("获取或设置界面线程上下文的主窗体")
		]
		public Form MainForm {
			get {
				return m_MainForm;
			}
			set {
				m_MainForm = value;
			}
		}


		//判断终端是否已经注册到服务站
		public bool ContainsTerminal( string identity ) {
			return m_TerminalList.Contains( identity );
		}

		//多点转发消息
		internal void Cast( MessageEventArgs e ) {
			if( e == null ) throw new ArgumentNullException( "e" );
			//触发终端端的消息接收事件
			EventHandler<MessageEventArgs> action = new EventHandler<MessageEventArgs>( Casting );
			if( e.IsBroadcast ) {
				foreach( Terminal item in m_TerminalList ) {
					//如果消息未被订阅,则跳过该终端
					if( item.IsSubscibed( e.Message.TypeCode ) == false ) continue;
					// The delegate is passed as state so CastingCallback can call EndInvoke and
					// trace any exception raised during delivery.
					action.BeginInvoke( item, e, new AsyncCallback( CastingCallback ), action );
				}
			} else {
				// Example: Notify("b", doc, true) with "b" listed runs Casting on the sender's
				// thread; with false it is queued; an unlisted "b" gets nothing.
				if( m_TerminalList.Contains( e.Target ) && e.IsWaitForEnd ) {
					action.Invoke( m_TerminalList[e.Target], e );
				} else
					if( m_TerminalList.Contains( e.Target ) )
						action.BeginInvoke( m_TerminalList[e.Target], e, new AsyncCallback( CastingCallback ), action );

			}
		}

		//发出消息
		private void Casting( object sender, MessageEventArgs e ) {
			Terminal terminal = (Terminal)sender;
			terminal.MessageReceive( e );
		}

		private void CastingCallback( IAsyncResult ar ) {
			EventHandler<MessageEventArgs> action = (EventHandler<MessageEventArgs>)ar.AsyncState;
			try {
				action.EndInvoke( ar );
			} catch( Exception ex ) {
				System.Diagnostics.Trace.WriteLine( ex );
			}
		}

		protected override void Dispose( bool disposing ) {
			try {
				if( disposing && components != null ) {
					components.Dispose();
				}
				// Terminals are disconnected from the front of the list, and each Disconnect also
				// clears that terminal's station and flag.
				while( TerminalList.Count != 0 )
					TerminalList[0].Disconnect();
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
