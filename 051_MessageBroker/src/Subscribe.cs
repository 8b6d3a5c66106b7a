/*
 * Two segments carry each instance forward as state machines that switch on their Progress
 * counter. segment0 creates the port and the activation subscription, builds the body context,
 * starts segment1 and blocks. segment1 fires tracking events, receives, transforms, replies and
 * commits, then wakes segment0, which cleans up, ends the service and commits the root. Each step
 * advances Progress to the next case before or after its work, so a paused or blocked instance
 * re-enters at the step it reached. The static location tables tie each progress value to a
 * tracking point.
 */
namespace MessageBroker
{
	/// <summary>
	/// The Subscribe orchestration: it is activated by a Subscribe request (a Subscription message)
	/// on WSSubscribePort, builds the SubscriptionResponse with SubscribeTransform and sends it
	/// back on the same port as the reply, then commits. Written in the shape of the other
	/// generated orchestrations; the designer symbol strings are left short.
	/// </summary>
	[global::System.Serializable]
	[global::Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new global::Microsoft.XLANGs.BaseTypes.EXLangSParameter[] { global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements }, new global::System.Type[] { typeof(global::MessageBroker.WSSubscribePortType) }, new string[] { "WSSubscribePort" }, new global::System.Type[] { null })]
	[global::Microsoft.XLANGs.BaseTypes.ServiceAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, global::Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eService)]
	[global::Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
	[global::Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "WSSubscribePort", "Subscribe", -1, -1, true)]
	sealed internal class Subscribe : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{
		// service symbol information - type: OrchestrationDesigner (shortened)
		const string _symInfo = @"<XsymFile><ProcessFlow><shapeType>RootShape</shapeType><ShapeID>5c1d0a7e-3f52-4b6e-9d0a-51b1a1000000</ShapeID></ProcessFlow></XsymFile>";

		// service symbol information - type: OrchestrationDesigner (shortened)
		const string _symODXML = @"<?xml version='1.0' encoding='utf-8' standalone='yes'?><om:MetaModel MajorVersion='1' MinorVersion='3' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'><om:Element Type='Module'><om:Property Name='Name' Value='MessageBroker' /><om:Element Type='ServiceDeclaration'><om:Property Name='Name' Value='Subscribe' /></om:Element></om:Element></om:MetaModel>";

		// The attribute lists no compensation targets and the body is empty, so nothing is
		// compensated.
		[global::Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
		public static void __bodyProxy() {
		}

		// Matches the eInternal access given in the ServiceAttribute above.
		public static readonly global::Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
		public static readonly bool __execable = false;

		// Computed once from the type. UUID and ServiceId both return it, and the static
		// constructor caches state under it.
		[global::System.NonSerialized]
		private static global::System.Guid _serviceId = global::Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(global::MessageBroker.Subscribe));

		public static global::System.Guid UUID {
			get { return _serviceId; }
		}

		public override global::System.Guid ServiceId {
			get { return UUID; }
		}

		#region ContextInherited Port Definitions

		// port instance holding port information
		[global::Microsoft.XLANGs.Core.UserVariable("WSSubscribePort")]
		[global::Microsoft.XLANGs.BaseTypes.Port(global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
		[global::Microsoft.XLANGs.BaseTypes.LogicalBinding()]
		internal global::MessageBroker.WSSubscribePortType WSSubscribePort;

		// port information describing port: one implemented port with the request-response
		// operation Subscribe
		public static global::Microsoft.XLANGs.Core.PortInfo[] _portInfo;

		// Static, so the value the runtime sets serves every instance; segment0 reads element 0 to
		// wrap the activation subscription.
		protected override global::System.Guid[] ActivationSubGuids {
			get { return _activationSubIds; }
			set { _activationSubIds = value; }
		}

		// True: an instance starts when a Subscribe request arrives.
		protected override bool HasActivation {
			get { return true; }
		}

		[global::System.NonSerialized]
		private static global::System.Guid[] _activationSubIds;

		// .Net Type of service's correlation types
		private static global::Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;

		// Null: the orchestration declares no correlation types.
		public override global::Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
			get { return _correlationTypes; }
		}

		[global::System.NonSerialized]
		private static global::System.Guid[] _convoySetIds = null;

		// Null until set: no convoy sets are declared.
		public override global::System.Guid[] ConvoySetGuids {
			get { return _convoySetIds; }
			set { _convoySetIds = value; }
		}

		public static object[] StaticConvoySetInformation {
			get { 
				return null;
				}
		}

		// Returns the static array built in the static constructor.
		public override global::Microsoft.XLANGs.Core.PortInfo[] PortInformation {
			get { return _portInfo; }
		}

		// Keyed by port name and built from _portInfo[0], the only port. Any static member access
		// runs the static constructor first, so the array is already filled.
		public static global::System.Collections.Hashtable PortsInformation {
			get { 
				System.Collections.Hashtable ht = new System.Collections.Hashtable();
				ht[_portInfo[0].Name] = _portInfo[0];
				return ht;
				}
		}
		#endregion

		#region Invoked Service Definitions
		// Testability - Invoked or Called Services and Transaction
		public static System.Type[] InvokedServicesTypes{
			// Empty: no other services are invoked.
			get { 
				System.Type[] val = {
				};
				return val;
				}
		}
		// Testability - Invoked or Called Services and Transaction
		public static System.Type[] CalledServicesTypes{
			// Empty: no other services are called.
			get { 
				System.Type[] val = {
				};
				return val;
				}
		}
		#endregion

		#region Execed Service Definitions
		// Testability - Exec'd Services
		public static System.Type[] ExecedServicesTypes{
			// Empty: no services are started by Exec.
			get { 
				System.Type[] val = {
				};
				return val;
				}
		}
		#endregion

		#region StaticSubscriptionsInformation Definitions

		// One service-level activation subscription on operation 0 (Subscribe) of the port, with no
		// filter predicate, so every Subscribe request starts a new instance.
		public static object[] StaticSubscriptionsInformation
		{
			get 
			{ 
				object[] val = {
					new object[]{
						_portInfo[0], 
						0, //operation: Subscribe
						null, // PredicateExpression
						-1, // servicetypeid
						true, // Service Level
						},
				};
				return val;
			}
		}
		#endregion StaticSubscriptionsInformation Definitions

		#region Event Definitions

		// The first argument of each Location equals its index in the array.
		public override global::Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
			get { return __eventLocations; }
		}

		// The last argument is true where segment1 fires a start event and false where it fires
		// the matching end event: 0 and 3 are the body, 1 and 2 the receive, 4 and 5 the
		// construct, 6 and 7 the send.
		public static global::Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = new global::Microsoft.XLANGs.RuntimeTypes.Location[] 
		{ 
			new global::Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(1, "5c1d0a7e-3f52-4b6e-9d0a-51b1a1000001", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(2, "5c1d0a7e-3f52-4b6e-9d0a-51b1a1000001", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(4, "5c1d0a7e-3f52-4b6e-9d0a-51b1a1000002", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(5, "5c1d0a7e-3f52-4b6e-9d0a-51b1a1000002", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(6, "5c1d0a7e-3f52-4b6e-9d0a-51b1a1000003", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(7, "5c1d0a7e-3f52-4b6e-9d0a-51b1a1000003", 1, false)
		 };

		// Start-event payloads. End events for Receive, Construct and Send are built inline in
		// segment1 so that their messages can be attached.
		public static global::Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = new global::Microsoft.XLANGs.RuntimeTypes.EventData[] 
		{ 
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Body),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Receive),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Send),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Body)
		 };

		// The step-to-location mapping for segment 0 (progress 0..4).
		public static int[] __progressLocation0 = new int[] { 0, 0, 0, 3, 3 };

		// Maps each progress step of segment 1 (0..15) to a tracking location.
		public static int[] __progressLocation1 = new int[] { 0, 0, 1, 1, 2, 4, 4, 5, 6, 6, 6, 7, 3, 3, 3, 3 };

		// Row 0 serves segment0 and row 1 segment1; a segment's Progress indexes its row. For
		// example, segment1 at progress 8 maps to location 6, the start of the send, which is the
		// event case 8 fires.
		public static int[][] __progressLocations = new int[][] {
				__progressLocation0, __progressLocation1 
			};

		public override int[][] ProgressLocations {
			get { return __progressLocations; }
		}
		#endregion Event Definitions

		// Runs once per type: sets up the port metadata (the port hash depends on the type and the
		// field name "WSSubscribePort"), then caches static state under the service ID.
		static Subscribe()
		{
			// GetField needs the exact field name and the non-public instance flags that match the
			// internal field; under another name the lookup would give null.
			_portInfo = new global::Microsoft.XLANGs.Core.PortInfo[] {
				new global::Microsoft.XLANGs.Core.PortInfo(
					// operations array
					new global::Microsoft.XLANGs.Core.OperationInfo[] {
						global::MessageBroker.WSSubscribePortType.Subscribe
					},
					typeof(global::MessageBroker.Subscribe).GetField("WSSubscribePort", 
						System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
					global::Microsoft.XLANGs.BaseTypes.Polarity.implements, 
					false,
					global::Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(global::MessageBroker.Subscribe), "WSSubscribePort"), 
					null
				)
			};
			// Static field initializers run before the static constructor body, so _serviceId is
			// already computed here.
			global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
		}

		internal bool IsExeced = false;

		// Two ways in: a top-level instance with its session and event tracker, or a call from a
		// parent service by call index; both finish in ConstructorHelper.
		public Subscribe(global::System.Guid instanceId, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
				base(instanceId, session, "Subscribe", tracker)
		{
			this.ConstructorHelper();
		}

		public Subscribe(int callIndex, global::System.Guid instanceId, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
				base(callIndex, instanceId, parent, "Subscribe")
		{
			this.ConstructorHelper();
		}

		private void ConstructorHelper()
		{
			// Segment 0 is the root flow and segment 1 the body; each segment runs this instance's
			// method of the same name.
			_segments = new global::Microsoft.XLANGs.Core.Segment[]{new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0), new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1)};
			_Locks = 0;
			_rootContext = new __Subscribe_root_0(this);
			// Two slots, one per context. Slot 1 stays null until segment0's case 1 creates the
			// body context.
			_stateMgrs = new global::Microsoft.XLANGs.Core.IStateManager[2];
			_stateMgrs[0] = _rootContext;
			this.FinalConstruct();
		}

		// Root context. It holds the activation subscription wrapper and has no compensation.
		[global::System.Serializable]
		public class __Subscribe_root_0 : global::Microsoft.XLANGs.Core.ServiceContext
		{
			/// <summary>
			/// Set in segment0's case 0 and read in segment1's case 3 to get the subscription the
			/// receive waits on.
			/// </summary>
			internal global::Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

			public __Subscribe_root_0(global::Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "Subscribe")
			{
			}

			public override int Index {
				get { return 0; }
			}

			/// <summary>
			/// The root context both starts and ends in segment 0.
			/// </summary>
			public override global::Microsoft.XLANGs.Core.Segment InitialSegment {
				get { return _service._segments[(int) 0]; }
			}

			public override global::Microsoft.XLANGs.Core.Segment FinalSegment {
				get { return _service._segments[(int) 0]; }
			}

			/// <summary>
			/// -1: the root context has no compensation segment.
			/// </summary>
			public override int CompensationSegment {
				get { return -1; }
			}

			public override bool OnError() {
				this.Finally();
				return false;
			}
		}

		// Body context. It owns the request and the response message.
		[global::System.Serializable]
		public class __Subscribe_1 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			// variable descriptor
			[global::Microsoft.XLANGs.Core.UserVariable("InputMessage")]
			public __messagetype_MessageBroker_Subscription __InputMessage;

			// variable descriptor
			[global::Microsoft.XLANGs.Core.UserVariable("OutputMessage")]
			public __messagetype_MessageBroker_SubscriptionResponse __OutputMessage;

			public __Subscribe_1(global::Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "Subscribe")
			{
			}

			public override int Index {
				get { return 1; }
			}

			/// <summary>
			/// True: this body context folds its commit into its parent's.
			/// </summary>
			public override bool CombineParentCommit {
				get { return true; }
			}

			/// <summary>
			/// The body context both starts and ends in segment 1.
			/// </summary>
			public override global::Microsoft.XLANGs.Core.Segment InitialSegment {
				get { return _service._segments[(int) 1]; }
			}

			public override global::Microsoft.XLANGs.Core.Segment FinalSegment {
				get { return _service._segments[(int) 1]; }
			}

			/// <summary>
			/// -1: the body context has no compensation segment.
			/// </summary>
			public override int CompensationSegment {
				get { return -1; }
			}

			/// <summary>
			/// Finally runs on the error path too before false is returned.
			/// </summary>
			public override bool OnError() {
				this.Finally();
				return false;
			}
		}

		// Root segment. It sets up the port and activation subscription, creates the body context,
		// starts segment 1, and after segment 1 completes, cleans up and ends the service.
		public global::Microsoft.XLANGs.Core.StopConditions segment0(global::Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			global::Microsoft.XLANGs.Core.Segment __segment0 = _segments[(int) 0];
			global::Microsoft.XLANGs.Core.Context __context0 = (global::Microsoft.XLANGs.Core.Context) _stateMgrs[0];
			// Null on the first pass, since slot 1 is filled only in case 1.
			__Subscribe_1 __context1 = (__Subscribe_1) _stateMgrs[1];
			__Subscribe_root_0 __rootContext = (__Subscribe_root_0) _stateMgrs[0];
			switch(__segment0.Progress)
			{
				case 0:
					// Start receive to init correlations
					this.WSSubscribePort = new global::MessageBroker.WSSubscribePortType(0, this);
					__context0.PrologueCompleted = true;
					// ActivationSubGuids[0] is the one service-level subscription listed in
					// StaticSubscriptionsInformation.
					__rootContext.__subWrapper0 = new global::Microsoft.XLANGs.Core.SubscriptionWrapper(ActivationSubGuids[0], this.WSSubscribePort, this);
					if ( ! PostProgressInc(__segment0, __context0, 1) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					if ( (stopOn & global::Microsoft.XLANGs.Core.StopConditions.Initialized) == 0 )
						goto case 1;
					return global::Microsoft.XLANGs.Core.StopConditions.Initialized;
				case 1:
					// Construct service context
					__context1 = new __Subscribe_1(this);
					// Stored in slot 1 so that segment1 and later passes of this segment can find
					// the body context.
					_stateMgrs[1] = __context1;
					if ( !PostProgressInc(__segment0, __context0, 2) )
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 2;
				case 2:
					// Create new context for child segment 1; this segment waits until it is done.
					__rootContext.StartContext(__segment0, __context1);
					if ( ! PostProgressInc(__segment0, __context0, 3) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// Blocked leaves segment0 at progress 3 until segment1 calls PredecessorDone
					// at its end.
					return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
				case 3:
					// If cleanup is not ready yet, Blocked keeps progress at 3 and the check runs
					// again on the next pass.
					if ( ! __rootContext.CleanupAndPrepareToCommit(__segment0) )
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if ( !PostProgressInc(__segment0, __context0, 4) )
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;
				// Finishes the body context, ends the service and commits the root, in that order.
				case 4:
					//Finally
					__context1.Finally();
					this.ServiceDone( __segment0, (global::Microsoft.XLANGs.Core.Context) _stateMgrs[0] );
					__rootContext.OnCommit();
					break;
			}
			// Progress past 4 matches no case and also ends here as Completed.
			return global::Microsoft.XLANGs.Core.StopConditions.Completed;
		}

		// Body segment: receive the Subscribe request, construct the response with
		// SubscribeTransform, send it back on WSSubscribePort as the reply, and commit.
		public global::Microsoft.XLANGs.Core.StopConditions segment1(global::Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			global::Microsoft.XLANGs.Core.Envelope __rcvEnv0 = null;
			global::Microsoft.XLANGs.Core.Segment __segment1 = _segments[(int) 1];
			// Slot 1 holds the body context, not the root, so segment1 records its progress
			// against the body context.
			global::Microsoft.XLANGs.Core.Context __context0 = (global::Microsoft.XLANGs.Core.Context) _stateMgrs[1];
			__Subscribe_1 __context1 = (__Subscribe_1) _stateMgrs[1];
			__Subscribe_root_0 __rootContext = (__Subscribe_root_0) _stateMgrs[0];
			switch(__segment1.Progress)
			{
				case 0:
					__context0.PrologueCompleted = true;
					if ( !PostProgressInc(__segment1, __context0, 1) )
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 1;
				case 1:
					// Progress moves to 2 before the body-start event, so a run stopped at a
					// breakpoint resumes at case 2 and does not fire the event again.
					if ( ! PreProgressInc(__segment1, __context0, 2) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[0],__eventData[0], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 2;
				case 2:
					if ( ! PreProgressInc(__segment1, __context0, 3) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// Receive-start event; under a debugger the instance stops here and resumes at
					// case 3.
					Tracker.FireEvent(__eventLocations[1],__eventData[1], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 3;
				// GetMessageId returns false while no request has arrived; Blocked keeps progress
				// at 3 so the wait resumes here.
				case 3:
					// Wait for message InputMessage on port WSSubscribePort
					if ( !WSSubscribePort.GetMessageId(__rootContext.__subWrapper0.getSubscription(this), __segment1, __context1, out __rcvEnv0) )
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					// A request held from an earlier pass is released before a new message
					// replaces it, so the reference counts stay balanced.
					if ( __context1.__InputMessage != null ) 
						__context1.UnrefMessage(__context1.__InputMessage);
					__context1.__InputMessage = new __messagetype_MessageBroker_Subscription("InputMessage", __context1);
					__context1.RefMessage( __context1.__InputMessage );
					// Operation 0 is Subscribe, the port's only operation; the envelope from
					// GetMessageId fills InputMessage.
					WSSubscribePort.ReceiveMessage(0, __rcvEnv0, __context1.__InputMessage, null, (global::Microsoft.XLANGs.Core.Context) _stateMgrs[1], __segment1);
					if ( ! PostProgressInc(__segment1, __context0, 4) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;
				case 4:
					if ( ! PreProgressInc(__segment1, __context0, 5) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// The receive-end event carries the received message and the port name.
					global::Microsoft.XLANGs.RuntimeTypes.EventData __rcvEventData0 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
					__rcvEventData0.Messages.Add(__context1.__InputMessage);
					__rcvEventData0.PortName = "WSSubscribePort";
					Tracker.FireEvent(__eventLocations[2], __rcvEventData0, ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 5;
				case 5:
					// Start of construct OutputMessage
					if ( ! PreProgressInc(__segment1, __context0, 6) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// Construct-start event at location 4.
					Tracker.FireEvent(__eventLocations[4],__eventData[2], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 6;
				case 6:
					// The response is built in a local and only assigned to the context field
					// after SubscribeTransform has filled its part from the request part. Output
					// parts are listed first and input parts second.
					global::MessageBroker.__messagetype_MessageBroker_SubscriptionResponse __outputMessage = new global::MessageBroker.__messagetype_MessageBroker_SubscriptionResponse("OutputMessage", __context1);
					this.ApplyTransform(typeof(global::MessageBroker.SubscribeTransform), new object[] {
						__outputMessage.part}, new object[] {		__context1.__InputMessage.part});
					// Any response already held is released before the new one is assigned.
					if ( __context1.__OutputMessage != null )
						__context1.UnrefMessage(__context1.__OutputMessage);
					__context1.__OutputMessage = __outputMessage;
					__context1.RefMessage(__context1.__OutputMessage);
					// Marks the response as built; it is sent in case 10.
					__context1.__OutputMessage.ConstructionCompleteEvent();
					if ( ! PostProgressInc(__segment1, __context0, 7) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 7;
				case 7:
					if ( ! PreProgressInc(__segment1, __context0, 8) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// The construct-end event lists the response and then the request it came
					// from, so the request is released only after this event.
					global::Microsoft.XLANGs.RuntimeTypes.EventData __sndMsgEventData0 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
					__sndMsgEventData0.Messages.Add(__context1.__OutputMessage);
					__sndMsgEventData0.Messages.Add(__context1.__InputMessage);
					Tracker.FireEvent(__eventLocations[5], __sndMsgEventData0, ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					// The request is not read again once the response is built.
					if ( __context1 != null && __context1.__InputMessage != null )
					{
						__context1.UnrefMessage(__context1.__InputMessage);
						__context1.__InputMessage = null;
					}
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 8;
				case 8:
					if ( ! PreProgressInc(__segment1, __context0, 9) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// Send-start event at location 6.
					Tracker.FireEvent(__eventLocations[6],__eventData[3], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 9;
				case 9:
					// The send waits for the body context to prepare its pending commit; Blocked
					// keeps progress at 9 until that succeeds.
					if ( ! __context1.PrepareToPendingCommit(__segment1) )
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if ( ! PostProgressInc(__segment1, __context0, 10) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 10;
				case 10:
					// Start of Send: the reply on the request-response operation that was
					// received. The port takes no second message, so it is closed after it.
					if ( ! PreProgressInc(__segment1, __context0, 11) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// Sends OutputMessage as the reply on operation 0, the operation the request
					// arrived on.
					WSSubscribePort.SendMessage(0, __context1.__OutputMessage, null, null, __context1, __segment1, global::Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
					WSSubscribePort.Close(__context1, __segment1);
					// Cleared once the port is closed, since the instance sends nothing else.
					this.WSSubscribePort = null;
					// When the caller asked to stop after an outgoing request, progress is already
					// 11, so the next pass starts with the send-end event.
					if ( (stopOn & global::Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0 )
						return global::Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
					goto case 11;
				case 11:
					if ( ! PreProgressInc(__segment1, __context0, 12) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					global::Microsoft.XLANGs.RuntimeTypes.EventData __sndEventData0 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Send);
					__sndEventData0.Messages.Add(__context1.__OutputMessage);
					__sndEventData0.PortName = "WSSubscribePort";
					Tracker.FireEvent(__eventLocations[7], __sndEventData0, ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					// Released after its end event; from here the body context holds no message.
					if ( __context1 != null && __context1.__OutputMessage != null )
					{
						__context1.UnrefMessage(__context1.__OutputMessage);
						__context1.__OutputMessage = null;
					}
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 12;
				case 12:
					if ( ! PreProgressInc(__segment1, __context0, 13) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// Body-end event at location 3, paired with the body-start event fired in case
					// 1.
					Tracker.FireEvent(__eventLocations[3],__eventData[4], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 13;
				case 13:
					// Blocked keeps progress at 13 until cleanup is ready.
					if ( ! __context1.CleanupAndPrepareToCommit(__segment1) )
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if ( !PostProgressInc(__segment1, __context0, 14) )
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 14;
				case 14:
					// Progress 14 falls out of the switch to commit the body context; progress 15
					// means OnCommit has already run.
					break;
				// A resume at 15 skips OnCommit and only finishes the segment.
				case 15:
					goto MarkForCommit;
				// Any other progress means the segment is already finished.
				default:
					return global::Microsoft.XLANGs.Core.StopConditions.Completed;
			}

			// Progress reaches 15 before OnCommit runs.
			if ( ! PreProgressInc(__segment1, __context0, 15) ) 
				return global::Microsoft.XLANGs.Core.StopConditions.Paused;
			__context1.OnCommit();

		MarkForCommit:
			__segment1.SegmentDone();
			// Wakes segment0, blocked at progress 3, so it can clean up, end the service and
			// commit the root.
			_segments[0].PredecessorDone(this);
			return global::Microsoft.XLANGs.Core.StopConditions.Completed;
		}
	}
}
