/*
 * Runs the AuthorizeReport process on the XLANG/BizTalk engine. An activating request-response
 * receive takes an authorizeReport message, a DAO call builds the reportConfirmation reply, and
 * the reply is sent at once. A two-level decision on the report's Authorization fields then does
 * one of three things: for a declined report it updates an employee task and emails the employee;
 * for an approved report from a Manager it updates an accountant task and emails the accountant;
 * for any other report it requests a check. segment0 owns the ports, the activation subscription
 * and the root context, while segment1 runs the body as a numbered step machine. The two segments
 * share state through _stateMgrs.
 */
namespace ExpenseReportOrchestration {
    
    
    /// <summary>
    /// The ServicePorts attribute lists the three ports in the same order as _portInfo and as the
    /// port constructors in segment0. WSAuthorizeReportPort is implemented, so the process receives
    /// on it and answers. The two email ports are used, so the process only sends through them.
    /// StaticSubscription ties activation to the AuthorizeReport operation on
    /// WSAuthorizeReportPort, and its last argument, true, agrees with
    /// StaticSubscriptionsInformation and HasActivation. The Service attribute marks the process as
    /// internal, matching __access below. If a port is added, renamed or reordered, this attribute,
    /// _portInfo and segment0 step 0 must all change together.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
[System.SerializableAttribute()]
[Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] {
        Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements, 
        Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses, 
        Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses}, new System.Type[] {
        typeof(ExpenseReportOrchestration.WSAuthorizeReportPortType), 
        typeof(ExpenseReportOrchestration.EmailEmployeePortType), 
        typeof(ExpenseReportOrchestration.EmailAccountantPortType)}, new string[] {
        "WSAuthorizeReportPort", 
        "EmailEmployeePort", 
        "EmailAccountantPort"}, new System.Type[] {
        null, 
        null, 
        null})]
[Microsoft.XLANGs.BaseTypes.ServiceAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
[Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, @"WSAuthorizeReportPort", @"AuthorizeReport", -1, -1, true)]
internal sealed class AuthorizeReport : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {

        internal bool IsExeced = false;

        // The access level reported to the runtime. It holds the same eInternal value as the
        // Service attribute on the class, so the two should be changed together.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;

        // Marks the process as not startable by an exec from another process. This matches
        // ExecedServicesTypes, which returns an empty array, and the IsInvokable False entry in
        // the designer model.
        public static readonly bool __execable = false;

        // The identity of this service type, computed by HashServiceType from the Type object. It
        // is static and excluded from serialization, so it is recomputed when the type is loaded
        // rather than stored with an instance. The type constructor caches the static state under
        // this id, and both UUID and ServiceId return it.
        [System.NonSerialized()]
        private static System.Guid _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(AuthorizeReport));

        // Tracking symbol data held as one XML string. A ProcessFlow tree nests every shape by
        // ParentLink: the receive, the first expression, the reply construct and send, then the
        // outer decision with its Rule_Declined and Else branches and the inner decision inside
        // Else. TrkMetadata entries follow, one per tracked shape, listing each message name,
        // part, schema and direction. The ShapeID strings here are the same strings passed to the
        // Location objects in __eventLocations, so a shape added or removed in the step machine
        // needs matching edits in both places.
        private const string _symInfo = "\n" +
            "<XsymFile>\n" +
            "<ProcessFlow xmlns:om=\'http://schemas.microsoft.com/BizTalk/2003/DesignerData\'>      " +
            "<shapeType>RootShape</shapeType>      " +
            "<ShapeID>eb3e7982-3956-425c-a143-81b02b75abeb</ShapeID>      " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>ReceiveShape</shapeType>      " +
            "<ShapeID>db5ccf8c-3bbe-47a2-b3f9-fac30eac0cc6</ShapeID>      " +
            "<ParentLink>ServiceBody_Statement</ParentLink>                " +
            "<shapeText>ReceiveMessage</shapeText>                  " +
            "\n" +
            "<children>                " +
            "</children>\n" +
            "  " +
            "</ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>VariableAssignmentShape</shapeType>      " +
            "<ShapeID>178bb3fb-588f-4ce3-ac51-62b9e40b4920</ShapeID>      " +
            "<ParentLink>ServiceBody_Statement</ParentLink>                " +
            "<shapeText>Expression_1</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>ConstructShape</shapeType>      " +
            "<ShapeID>96c12cd0-7c70-4eb9-a959-d9a61166f3fc</ShapeID>      " +
            "<ParentLink>ServiceBody_Statement</ParentLink>                " +
            "<shapeText>ConstructOutputMessage</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessageAssignmentShape</shapeType>      " +
            "<ShapeID>9221b8ae-cd9d-438c-b5bd-a05f12743f31</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>MessageAssignment_1</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessageRefShape</shapeType>      " +
            "<ShapeID>c4a9fb38-04cd-4096-9f99-63454c502bf8</ShapeID>      " +
            "<ParentLink>Construct_MessageRef</ParentLink>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>SendShape</shapeType>      " +
            "<ShapeID>60aa0838-7f2b-4adc-b289-e3b60a113c58</ShapeID>      " +
            "<ParentLink>ServiceBody_Statement</ParentLink>                " +
            "<shapeText>SendMessage</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>DecisionShape</shapeType>      " +
            "<ShapeID>b3079ce2-41e3-4df8-bbe2-0e59432a1644</ShapeID>      " +
            "<ParentLink>ServiceBody_Statement</ParentLink>                " +
            "<shapeText>Decide_DeclinedApproved</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>DecisionBranchShape</shapeType>      " +
            "<ShapeID>629da849-2b3c-4ae8-a5a3-b42d3a96127f</ShapeID>      " +
            "<ParentLink>ReallyComplexStatement_Branch</ParentLink>                " +
            "<shapeText>Rule_Declined</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>ConstructShape</shapeType>      " +
            "<ShapeID>a3ca2b29-a491-4918-99bb-9f0df1601b07</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>ConstructAssignEmployeeTaskMessage</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>TransformShape</shapeType>      " +
            "<ShapeID>d842664d-9705-4db4-ba43-f222ce03b11d</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Transform_3</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessagePartRefShape</shapeType>      " +
            "<ShapeID>4f092738-6e62-4384-a175-7618b44c4adc</ShapeID>      " +
            "<ParentLink>Transform_InputMessagePartRef</ParentLink>                " +
            "<shapeText>MessagePartReference_1</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessagePartRefShape</shapeType>      " +
            "<ShapeID>c37afa85-ef58-4376-b625-bb878fe01120</ShapeID>      " +
            "<ParentLink>Transform_OutputMessagePartRef</ParentLink>                " +
            "<shapeText>MessagePartReference_2</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessageRefShape</shapeType>      " +
            "<ShapeID>f3574c84-c8da-4a69-8da9-e32222511f0b</ShapeID>      " +
            "<ParentLink>Construct_MessageRef</ParentLink>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>VariableAssignmentShape</shapeType>      " +
            "<ShapeID>5488ce5f-eeec-4f27-a66b-bcfb8ec8f5c8</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Expression_2</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>ConstructShape</shapeType>      " +
            "<ShapeID>80e71522-bb59-4608-81f7-ec75833251b7</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>ConstructEmployeeEmailMessage</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>TransformShape</shapeType>      " +
            "<ShapeID>a673bcac-9de0-4a63-ad49-d616d54d5684</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Transform_4</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessagePartRefShape</shapeType>      " +
            "<ShapeID>f70d3cdb-308a-4aed-8633-47c2577d48b4</ShapeID>      " +
            "<ParentLink>Transform_InputMessagePartRef</ParentLink>                " +
            "<shapeText>MessagePartReference_3</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessagePartRefShape</shapeType>      " +
            "<ShapeID>c5b7d1f5-e23c-4839-af2c-5c5a2606788c</ShapeID>      " +
            "<ParentLink>Transform_OutputMessagePartRef</ParentLink>                " +
            "<shapeText>MessagePartReference_4</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessageAssignmentShape</shapeType>      " +
            "<ShapeID>abff978d-6a01-4853-b913-b73b777e1730</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>MessageAssignment_2</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessageRefShape</shapeType>      " +
            "<ShapeID>ba3f4552-c6f1-4a74-9787-d36644713ceb</ShapeID>      " +
            "<ParentLink>Construct_MessageRef</ParentLink>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>SendShape</shapeType>      " +
            "<ShapeID>f1ba65f7-8a9e-44f1-a261-646f73f8193f</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Send_EmployeeEmail</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>DecisionBranchShape</shapeType>      " +
            "<ShapeID>c03edc2b-9175-42c0-acec-f0e6d354e4aa</ShapeID>      " +
            "<ParentLink>ReallyComplexStatement_Branch</ParentLink>                " +
            "<shapeText>Else</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>DecisionShape</shapeType>      " +
            "<ShapeID>3d4830c9-f8ac-430a-b749-537bd67b7925</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Decide_ManagerAccountant</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>DecisionBranchShape</shapeType>      " +
            "<ShapeID>b4754110-58ef-49e5-acb5-1cb9b4df8b79</ShapeID>      " +
            "<ParentLink>ReallyComplexStatement_Branch</ParentLink>                " +
            "<shapeText>Rule_Manager</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>ConstructShape</shapeType>      " +
            "<ShapeID>d6917d72-58e2-4e50-99e8-d9e98a6a844e</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>ConstructAssignEmployeeTaskMessage</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>TransformShape</shapeType>      " +
            "<ShapeID>c6c24c23-45d8-43a6-9909-2f1f520a945b</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Transform_5</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessagePartRefShape</shapeType>      " +
            "<ShapeID>de5e6407-a0a7-46cc-8dd0-ef0511170d39</ShapeID>      " +
            "<ParentLink>Transform_InputMessagePartRef</ParentLink>                " +
            "<shapeText>MessagePartReference_5</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessagePartRefShape</shapeType>      " +
            "<ShapeID>77ab6b8c-3224-4818-8043-177aa04c0d25</ShapeID>      " +
            "<ParentLink>Transform_OutputMessagePartRef</ParentLink>                " +
            "<shapeText>MessagePartReference_6</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessageRefShape</shapeType>      " +
            "<ShapeID>8e241cdc-edd7-42e8-94c7-733377839418</ShapeID>      " +
            "<ParentLink>Construct_MessageRef</ParentLink>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>VariableAssignmentShape</shapeType>      " +
            "<ShapeID>937b227f-bd6a-44f8-875d-b7b6c0380383</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Expression_3</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>ConstructShape</shapeType>      " +
            "<ShapeID>a0ad6599-50e0-4e19-a027-b9df62352e27</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>ConstructAccountantEmailMessage</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>TransformShape</shapeType>      " +
            "<ShapeID>b399fa8b-2470-4386-9961-67d15973bade</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Transform_6</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessagePartRefShape</shapeType>      " +
            "<ShapeID>1533cee2-0ff2-4de5-b23f-ff0dac034b33</ShapeID>      " +
            "<ParentLink>Transform_InputMessagePartRef</ParentLink>                " +
            "<shapeText>MessagePartReference_7</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessagePartRefShape</shapeType>      " +
            "<ShapeID>2798b63a-268e-4b8c-b41c-38101d847caf</ShapeID>      " +
            "<ParentLink>Transform_OutputMessagePartRef</ParentLink>                " +
            "<shapeText>MessagePartReference_8</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessageAssignmentShape</shapeType>      " +
            "<ShapeID>939f9c6c-2cb3-4681-8044-a85ac866276e</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>MessageAssignment_3</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessageRefShape</shapeType>      " +
            "<ShapeID>7a1a4411-0ace-4a6f-a0d1-52280ad636d3</ShapeID>      " +
            "<ParentLink>Construct_MessageRef</ParentLink>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>SendShape</shapeType>      " +
            "<ShapeID>95ce170f-1126-4347-a736-425567ccc98f</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Send_AccountantEmail</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>DecisionBranchShape</shapeType>      " +
            "<ShapeID>6829561a-7825-4789-b229-720cb64757e2</ShapeID>      " +
            "<ParentLink>ReallyComplexStatement_Branch</ParentLink>                " +
            "<shapeText>Else</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>ConstructShape</shapeType>      " +
            "<ShapeID>1a1e8cfe-5c4f-49e3-bbb6-b1d6915259d5</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>ConstructPayrollCutCheckRequestMessage</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>TransformShape</shapeType>      " +
            "<ShapeID>d4861671-75e6-44fd-9579-7bda9f68031e</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Transform_7</shapeText>                  " +
            "\n" +
            "<children>                          " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessagePartRefShape</shapeType>      " +
            "<ShapeID>36a5f504-28d6-4656-a226-581a6b867661</ShapeID>      " +
            "<ParentLink>Transform_InputMessagePartRef</ParentLink>                " +
            "<shapeText>MessagePartReference_9</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessagePartRefShape</shapeType>      " +
            "<ShapeID>1976a288-68a8-4d88-af5c-2e639526dfb8</ShapeID>      " +
            "<ParentLink>Transform_OutputMessagePartRef</ParentLink>                " +
            "<shapeText>MessagePartReference_10</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>MessageRefShape</shapeType>      " +
            "<ShapeID>5ca002e6-6b5f-4b37-a484-2fd4b6872c2e</ShapeID>      " +
            "<ParentLink>Construct_MessageRef</ParentLink>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            " +
            "\n" +
            "<ShapeInfo>      " +
            "<shapeType>VariableAssignmentShape</shapeType>      " +
            "<ShapeID>f0f34ad1-ccb0-47e4-b22d-17a676100be0</ShapeID>      " +
            "<ParentLink>ComplexStatement_Statement</ParentLink>                " +
            "<shapeText>Expression_4</shapeText>                  " +
            "\n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ProcessFlow>\n" +
            "<Metadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<ActionName>\'AuthorizeReport\'</ActionName><IsAtomic>0</IsAtomic><Line>518</Line><Position>14</Position><ShapeID>\'e211a116-cb8b-44e7-a052-0de295aa0001\'</ShapeID>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>540</Line><Position>22</Position><ShapeID>\'db5ccf8c-3bbe-47a2-b3f9-fac30eac0cc6\'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>InputMessage</name><part>part</part><schema>ExpenseReportOrchestration.authorizeReport</schema><direction>Out</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>546</Line><Position>47</Position><ShapeID>\'178bb3fb-588f-4ce3-ac51-62b9e40b4920\'</ShapeID>\n" +
            "<Messages>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>550</Line><Position>13</Position><ShapeID>\'96c12cd0-7c70-4eb9-a959-d9a61166f3fc\'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>OutputMessage</name><part>part</part><schema>ExpenseReportOrchestration.reportConfirmation</schema><direction>Out</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>561</Line><Position>13</Position><ShapeID>\'60aa0838-7f2b-4adc-b289-e3b60a113c58\'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>OutputMessage</name><part>part</part><schema>ExpenseReportOrchestration.reportConfirmation</schema><direction>Out</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>563</Line><Position>13</Position><ShapeID>\'b3079ce2-41e3-4df8-bbe2-0e59432a1644\'</ShapeID>\n" +
            "<Messages>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>566</Line><Position>17</Position><ShapeID>\'a3ca2b29-a491-4918-99bb-9f0df1601b07\'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>AssignEmployeeTaskRequestMessage</name><part>TaskDetails</part><schema>ExpenseReportOrchestration.UpdateTask.Reference+UpdateTaskRequest</schema><direction>Out</direction></MsgInfo>\n" +
            "\t<MsgInfo><name>InputMessage</name><part>part</part><schema>ExpenseReportOrchestration.authorizeReport</schema><direction>In</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>572</Line><Position>21</Position><ShapeID>\'5488ce5f-eeec-4f27-a66b-bcfb8ec8f5c8\'</ShapeID>\n" +
            "<Messages>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>578</Line><Position>17</Position><ShapeID>\'80e71522-bb59-4608-81f7-ec75833251b7\'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>EmployeeEmailMessage</name><part>part</part><schema>ExpenseReportOrchestration.Email</schema><direction>Out</direction></MsgInfo>\n" +
            "\t<MsgInfo><name>InputMessage</name><part>part</part><schema>ExpenseReportOrchestration.authorizeReport</schema><direction>In</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>587</Line><Position>17</Position><ShapeID>\'f1ba65f7-8a9e-44f1-a261-646f73f8193f\'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>EmployeeEmailMessage</name><part>part</part><schema>ExpenseReportOrchestration.Email</schema><direction>Out</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>592</Line><Position>17</Position><ShapeID>\'3d4830c9-f8ac-430a-b749-537bd67b7925\'</ShapeID>\n" +
            "<Messages>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>595</Line><Position>21</Position><ShapeID>\'d6917d72-58e2-4e50-99e8-d9e98a6a844e\'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>AssignAccountantTaskRequestMessage</name><part>TaskDetails</part><schema>ExpenseReportOrchestration.UpdateTask.Reference+UpdateTaskRequest</schema><direction>Out</direction></MsgInfo>\n" +
            "\t<MsgInfo><name>InputMessage</name><part>part</part><schema>ExpenseReportOrchestration.authorizeReport</schema><direction>In</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>601</Line><Position>25</Position><ShapeID>\'937b227f-bd6a-44f8-875d-b7b6c0380383\'</ShapeID>\n" +
            "<Messages>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>607</Line><Position>21</Position><ShapeID>\'a0ad6599-50e0-4e19-a027-b9df62352e27\'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>AccountantEmailMessage</name><part>part</part><schema>ExpenseReportOrchestration.Email</schema><direction>Out</direction></MsgInfo>\n" +
            "\t<MsgInfo><name>InputMessage</name><part>part</part><schema>ExpenseReportOrchestration.authorizeReport</schema><direction>In</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>616</Line><Position>21</Position><ShapeID>\'95ce170f-1126-4347-a736-425567ccc98f\'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>AccountantEmailMessage</name><part>part</part><schema>ExpenseReportOrchestration.Email</schema><direction>Out</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>621</Line><Position>21</Position><ShapeID>\'1a1e8cfe-5c4f-49e3-bbb6-b1d6915259d5\'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>PayrollCutCheckRequestMessage</name><part>CheckDetails</part><schema>ExpenseReportOrchestration.CutCheck.Reference+CutCheckRequest</schema><direction>Out</direction></MsgInfo>\n" +
            "\t<MsgInfo><name>InputMessage</name><part>part</part><schema>ExpenseReportOrchestration.authorizeReport</schema><direction>In</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>627</Line><Position>25</Position><ShapeID>\'f0f34ad1-ccb0-47e4-b22d-17a676100be0\'</ShapeID>\n" +
            "<Messages>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "</Metadata>\n" +
            "</XsymFile>";

        // The designer model of the process as XML. It declares the three port types:
        // AuthorizeReport is RequestResponse with authorizeReport in and reportConfirmation out,
        // and both SendEmail operations are OneWay carrying Email. It also holds the variable and
        // message declarations and the shape tree with the expressions, decision conditions and
        // transform class names that segment1 carries out. The port declarations at the end record
        // the logical binding of the request port and the SMTP physical bindings with
        // XMLReceive/XMLTransmit pipelines that also appear as attributes on the port fields.
        private const string _symODXML = "\n" +
            "<?xml version=\'1.0\' encoding=\'utf-8\' standalone=\'yes\'?>\n" +
            "<om:MetaModel MajorVersion=\'1\' MinorVersion=\'3\' Core=\'2b131234" +
            "-7959-458d-834f-2dc0769ce683\' ScheduleModel=\'66366196-361d-448d-976f-cab5e87496d2\' xmlns:om=\'http://schemas.microsoft.com/BizTalk/2003/DesignerData\'>\n" +
            "    <om:Element Type=\'Module\' OID=\'0e789247-a360-4f6f-9c67-ed1a3947cf99\' LowerBou" +
            "nd=\'1.1\' HigherBound=\'145.1\'>\n" +
            "        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "        <om:Property Name=\'Name\' Value=\'ExpenseReportOrchestration\' />\n" +
            "        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "        <om:Element Type=\'PortType\' OID=\'6d1880e6-07d3-4d0b-bf48-83e9eecc835f\' ParentL" +
            "ink=\'Module_PortType\' LowerBound=\'4.1\' HigherBound=\'11.1\'>\n" +
            "            <om:Property Name=\'Synchronous\' Value=\'True\' />\n" +
            "            <om:Property Name=\'TypeModifier\' Value=\'Public\' />\n" +
            "            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "            <om:Property Name=\'Name\' Value=\'WSAuthorizeReportPortType\' />\n" +
            "            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "            <om:Element Type=\'OperationDeclaration\' OID=\'e879de68-45f0-4f55-a3d8-e" +
            "4c744b146fd\' ParentLink=\'PortType_OperationDeclaration\' LowerBound=\'6.1\' Higher" +
            "Bound=\'10.1\'>\n" +
            "                <om:Property Name=\'OperationType\' Value=\'RequestResponse\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'AuthorizeReport\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                <om:Element Type=\'MessageRef\' OID=\'2f7afb27-9026-42fc-8e67-1027d3" +
            "0ee9eb\' ParentLink=\'OperationDeclaration_RequestMessageRef\' LowerBound=\'8.13\' " +
            "HigherBound=\'8.28\'>\n" +
            "                    <om:Property Name=\'Ref\' Value=\'ExpenseReportOrchestration.authorizeReport\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'Request\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'MessageRef\' OID=\'f6cb3272-db29-4a2c-b37b-51a06985" +
            "93e5\' ParentLink=\'OperationDeclaration_ResponseMessageRef\' LowerBound=\'8.30\' Hi" +
            "gherBound=\'8.48\'>\n" +
            "                    <om:Property Name=\'Ref\' Value=\'ExpenseReportOrchestration.reportConfirmation\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'Response\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "        <om:Element Type=\'PortType\' OID=\'cbfcdea5-d181-4d29-aedc-7c22277b00ad\' ParentL" +
            "ink=\'Module_PortType\' LowerBound=\'11.1\' HigherBound=\'18.1\'>\n" +
            "            <om:Property Name=\'Synchronous\' Value=\'False\' />\n" +
            "            <om:Property Name=\'TypeModifier\' Value=\'Public\' />\n" +
            "            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "            <om:Property Name=\'Name\' Value=\'EmailEmployeePortType\' />\n" +
            "            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "            <om:Element Type=\'OperationDeclaration\' OID=\'c2d76e61-f723-48bc-858e-d" +
            "51af1201a30\' ParentLink=\'PortType_OperationDeclaration\' LowerBound=\'13.1\' Highe" +
            "rBound=\'17.1\'>\n" +
            "                <om:Property Name=\'OperationType\' Value=\'OneWay\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'SendEmail\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                <om:Element Type=\'MessageRef\' OID=\'6f143d57-3f67-4041-b89a-5eb95979" +
            "a404\' ParentLink=\'OperationDeclaration_RequestMessageRef\' LowerBound=\'15.13\' Hi" +
            "gherBound=\'15.18\'>\n" +
            "                    <om:Property Name=\'Ref\' Value=\'ExpenseReportOrchestration.Email\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'Request\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "        <om:Element Type=\'PortType\' OID=\'c5d98e28-407a-4731-8473-27596963668c\' ParentL" +
            "ink=\'Module_PortType\' LowerBound=\'18.1\' HigherBound=\'25.1\'>\n" +
            "            <om:Property Name=\'Synchronous\' Value=\'False\' />\n" +
            "            <om:Property Name=\'TypeModifier\' Value=\'Public\' />\n" +
            "            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "            <om:Property Name=\'Name\' Value=\'EmailAccountantPortType\' />\n" +
            "            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "            <om:Element Type=\'OperationDeclaration\' OID=\'38e01276-8f5f-4bb6-a3a2-6" +
            "7deee3c6f04\' ParentLink=\'PortType_OperationDeclaration\' LowerBound=\'20.1\' Highe" +
            "rBound=\'24.1\'>\n" +
            "                <om:Property Name=\'OperationType\' Value=\'OneWay\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'SendEmail\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                <om:Element Type=\'MessageRef\' OID=\'7980c791-0a91-42f7-af2a-7951a02e" +
            "7f5d\' ParentLink=\'OperationDeclaration_RequestMessageRef\' LowerBound=\'22.13\' Hi" +
            "gherBound=\'22.18\'>\n" +
            "                    <om:Property Name=\'Ref\' Value=\'ExpenseReportOrchestration.Email\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'Request\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "        <om:Element Type=\'ServiceDeclaration\' OID=\'aa1e1038-055f-4dba-829c-81a2c80" +
            "0d097\' ParentLink=\'Module_ServiceDeclaration\' LowerBound=\'25.1\' HigherBound=\'14" +
            "4.1\'>\n" +
            "            <om:Property Name=\'InitializedTransactionType\' Value=\'False\' />\n" +
            "            <om:Property Name=\'IsInvokable\' Value=\'False\' />\n" +
            "            <om:Property Name=\'TypeModifier\' Value=\'Internal\' />\n" +
            "            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "            <om:Property Name=\'Name\' Value=\'AuthorizeReport\' />\n" +
            "            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'02ddea3c-934a-439c-9888-571" +
            "293a2ba07\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'41.1\'" +
            " HigherBound=\'42.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'EllaVio.ExpenseReports.DAL.DAO\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'da\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'d2dcc1a2-be9c-479c-9897-5df" +
            "354cb7d40\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'42.1\'" +
            " HigherBound=\'43.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Xml.XmlDocument\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'doc\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'83364198-d8a8-4491-9862-5d2" +
            "ab66cce29\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'43.1\'" +
            " HigherBound=\'44.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.String\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'authToken\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'d09bd32c-af85-47d5-81c6-f0" +
            "ebe0adfa4b\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'44.1\'" +
            " HigherBound=\'45.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'EllaVio.ExpenseReports.Utility.WSHelper\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'WSUtility\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'MessageDeclaration\' OID=\'e3d51334-2a45-42f0-b59e-15a1" +
            "f3cb521c\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'34.1\' H" +
            "igherBound=\'35.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'ExpenseReportOrchestration.authorizeReport\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'InputMessage\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'MessageDeclaration\' OID=\'da53be8b-3484-4446-ae3a-fa8" +
            "54261001d\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'35.1\' H" +
            "igherBound=\'36.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'ExpenseReportOrchestration.reportConfirmation\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'OutputMessage\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'MessageDeclaration\' OID=\'58965c5a-986c-41e0-b434-c53" +
            "3c83cce7a\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'36.1\' H" +
            "igherBound=\'37.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_request\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'AssignEmployeeTaskRequestMessage\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'MessageDeclaration\' OID=\'bd6da163-2c93-4852-a4e5-4343" +
            "e34996bb\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'37.1\' H" +
            "igherBound=\'38.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'ExpenseReportOrchestration.Email\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'EmployeeEmailMessage\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'MessageDeclaration\' OID=\'db469a87-4ba6-4432-9906-68be" +
            "cbc81562\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'38.1\' H" +
            "igherBound=\'39.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_request\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'AssignAccountantTaskRequestMessage\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'MessageDeclaration\' OID=\'9d3e529d-a894-4a1a-b61d-e866" +
            "e6debd4e\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'39.1\' H" +
            "igherBound=\'40.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'ExpenseReportOrchestration.Email\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'AccountantEmailMessage\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'MessageDeclaration\' OID=\'a7ed0a6c-f34a-432a-b8fc-a80e5" +
            "5a3793f\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'40.1\' H" +
            "igherBound=\'41.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'ExpenseReportOrchestration.CutCheck.CutCheckService_.CutCheck_request\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'PayrollCutCheckRequestMessage\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'ServiceBody\' OID=\'eb3e7982-3956-425c-a143-81b02b75abeb\' ParentLink=\'ServiceDeclaration_ServiceBody\'>\n" +
            "                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                <om:Element Type=\'Receive\' OID=\'db5ccf8c-3bbe-47a2-b3f9-fac30eac0cc6\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'47.1\' HigherBound=\'53.1\'>\n" +
            "                    <om:Property Name=\'Activate\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'PortName\' Value=\'WSAuthorizeReportPort\' />\n" +
            "                    <om:Property Name=\'MessageName\' Value=\'InputMessage\' />\n" +
            "                    <om:Property Name=\'OperationName\' Value=\'AuthorizeReport\' />\n" +
            "                    <om:Property Name=\'OperationMessageName\' Value=\'Request\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'ReceiveMessage\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'VariableAssignment\' OID=\'178bb3fb-588f-4ce3-ac51-62b9e40b4920\' " +
            "ParentLink=\'ServiceBody_Statement\' LowerBound=\'53.1\' HigherBound=\'57.1\'>\n" +
            "                    <om:Property Name=\'Expression\' Value=\'System.Diagnostics.Debug.WriteLine(&quot;UserDefined Cookie&quot;);&#xD;&#xA;authToken = InputMessage(SOAP.UserDefined);&#xD;&#xA;System.Diagnostics.Debug.WriteLine(authToken);\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'Expression_1\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'Construct\' OID=\'96c12cd0-7c70-4eb9-a959-d9a61166f3fc\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'57.1\' HigherBound=\'68.1\'>\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'ConstructOutputMessage\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                    <om:Element Type=\'MessageAssignment\' OID=\'9221b8ae-cd9d-438c-b5bd-a05f12743f31\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'60.1\' HigherBound=\'67.1\'>\n" +
            "                        <om:Property Name=\'Expression\' Value=\'doc = (System.Xml.XmlDocument)InputMessage;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(doc.OuterXml);&#xD;&#xA;System.Diagnostics.Debug.WriteLine(&quot;Before da.AuthorizeReport&quot;);&#xD;&#xA;da = new EllaVio.ExpenseReports.DAL.DAO();&#xD;&#xA;OutputMessage = da.AuthorizeReport(InputMessage);&#xD;&#xA;System.Diagnostics.Debug.WriteLine(&quot;After da.AuthorizeReport&quot;);\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'False\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'MessageAssignment_1\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type=\'MessageRef\' OID=\'c4a9fb38-04cd-4096-9f99-63454c502bf8\' ParentLink=\'Construct_MessageRef\' LowerBound=\'58.23\' HigherBound=\'58.36\'>\n" +
            "                        <om:Property Name=\'Ref\' Value=\'OutputMessage\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'Send\' OID=\'60aa0838-7f2b-4adc-b289-e3b60a113c58\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'68.1\' HigherBound=\'70.1\'>\n" +
            "                    <om:Property Name=\'PortName\' Value=\'WSAuthorizeReportPort\' />\n" +
            "                    <om:Property Name=\'MessageName\' Value=\'OutputMessage\' />\n" +
            "                    <om:Property Name=\'OperationName\' Value=\'AuthorizeReport\' />\n" +
            "                    <om:Property Name=\'OperationMessageName\' Value=\'Response\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'SendMessage\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'Decision\' OID=\'b3079ce2-41e3-4df8-bbe2-0e59432a1644\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'70.1\' HigherBound=\'142.1\'>\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'Decide_DeclinedApproved\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                    <om:Element Type=\'DecisionBranch\' OID=\'629da849-2b3c-4ae8-a5a3-b42d3a96127f\' ParentLink=\'ReallyComplexStatement_Branch\' LowerBound=\'71.13\' HigherBound=\'97.1\'>\n" +
            "                        <om:Property Name=\'Expression\' Value=\'InputMessage.Authorization.Status == &quot;Declined&quot;\' />\n" +
            "                        <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'Rule_Declined\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                        <om:Element Type=\'Construct\' OID=\'a3ca2b29-a491-4918-99bb-9f0df1601b07\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'73.1\' HigherBound=\'79.1\'>\n" +
            "                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                            <om:Property Name=\'Name\' Value=\'ConstructAssignEmployeeTaskMessage\' />\n" +
            "                            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                            <om:Element Type=\'Transform\' OID=\'d842664d-9705-4db4-ba43-f222ce03b11d\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'76.1\' HigherBound=\'78.1\'>\n" +
            "                                <om:Property Name=\'ClassName\' Value=\'ExpenseReportOrchestration.Transform_3\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Name\' Value=\'Transform_3\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                <om:Element Type=\'MessagePartRef\' OID=\'4f092738-6e62-4384-a175-7618b44c4adc\' ParentLink=\'Transform_InputMessagePartRef\' LowerBound=\'77.120\' HigherBound=\'77.132\'>\n" +
            "                                    <om:Property Name=\'MessageRef\' Value=\'InputMessage\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'MessagePartReference_1\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'MessagePartRef\' OID=\'c37afa85-ef58-4376-b625-bb878fe01120\' ParentLink=\'Transform_OutputMessagePartRef\' LowerBound=\'77.32\' HigherBound=\'77.76\'>\n" +
            "                                    <om:Property Name=\'MessageRef\' Value=\'AssignEmployeeTaskRequestMessage\' />\n" +
            "                                    <om:Property Name=\'PartRef\' Value=\'TaskDetails\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'MessagePartReference_2\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                </om:Element>\n" +
            "                            </om:Element>\n" +
            "                            <om:Element Type=\'MessageRef\' OID=\'f3574c84-c8da-4a69-8da9-e32222511f0b\' ParentLink=\'Construct_MessageRef\' LowerBound=\'74.27\' HigherBound=\'74.59\'>\n" +
            "                                <om:Property Name=\'Ref\' Value=\'AssignEmployeeTaskRequestMessage\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                            </om:Element>\n" +
            "                        </om:Element>\n" +
            "                        <om:Element Type=\'VariableAssignment\' OID=\'5488ce5f-eeec-4f27-a66b-bcfb8ec8f5c8\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'79.1\' HigherBound=\'85.1\'>\n" +
            "                            <om:Property Name=\'Expression\' Value=\'doc = (System.Xml.XmlDocument)AssignEmployeeTaskRequestMessage.TaskDetails;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(doc.OuterXml);&#xD;&#xA;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(&quot;Calling UpdateTask&quot;);&#xD;&#xA;WSUtility.UpdateTask(authToken, AssignEmployeeTaskRequestMessage);&#xD;&#xA;\' />\n" +
            "                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                            <om:Property Name=\'Name\' Value=\'Expression_2\' />\n" +
            "                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                        </om:Element>\n" +
            "                        <om:Element Type=\'Construct\' OID=\'80e71522-bb59-4608-81f7-ec75833251b7\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'85.1\' HigherBound=\'94.1\'>\n" +
            "                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                            <om:Property Name=\'Name\' Value=\'ConstructEmployeeEmailMessage\' />\n" +
            "                            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                            <om:Element Type=\'Transform\' OID=\'a673bcac-9de0-4a63-ad49-d616d54d5684\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'88.1\' HigherBound=\'90.1\'>\n" +
            "                                <om:Property Name=\'ClassName\' Value=\'ExpenseReportOrchestration.Transform_4\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Name\' Value=\'Transform_4\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                <om:Element Type=\'MessagePartRef\' OID=\'f70d3cdb-308a-4aed-8633-47c2577d48b4\' ParentLink=\'Transform_InputMessagePartRef\' LowerBound=\'89.96\' HigherBound=\'89.108\'>\n" +
            "                                    <om:Property Name=\'MessageRef\' Value=\'InputMessage\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'MessagePartReference_3\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'MessagePartRef\' OID=\'c5b7d1f5-e23c-4839-af2c-5c5a2606788c\' ParentLink=\'Transform_OutputMessagePartRef\' LowerBound=\'89.32\' HigherBound=\'89.52\'>\n" +
            "                                    <om:Property Name=\'MessageRef\' Value=\'EmployeeEmailMessage\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'MessagePartReference_4\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                </om:Element>\n" +
            "                            </om:Element>\n" +
            "                            <om:Element Type=\'MessageAssignment\' OID=\'abff978d-6a01-4853-b913-b73b777e1730\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'90.1\' HigherBound=\'93.1\'>\n" +
            "                                <om:Property Name=\'Expression\' Value=\'EmployeeEmailMessage(SMTP.Subject) = &quot;Your expense submission was declined&quot;;&#xD;&#xA;EmployeeEmailMessage.Message = &quot;Please review your report&quot;;&#xD;&#xA;\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'False\' />\n" +
            "                                <om:Property Name=\'Name\' Value=\'MessageAssignment_2\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                            </om:Element>\n" +
            "                            <om:Element Type=\'MessageRef\' OID=\'ba3f4552-c6f1-4a74-9787-d36644713ceb\' ParentLink=\'Construct_MessageRef\' LowerBound=\'86.27\' HigherBound=\'86.47\'>\n" +
            "                                <om:Property Name=\'Ref\' Value=\'EmployeeEmailMessage\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                            </om:Element>\n" +
            "                        </om:Element>\n" +
            "                        <om:Element Type=\'Send\' OID=\'f1ba65f7-8a9e-44f1-a261-646f73f8193f\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'94.1\' HigherBound=\'96.1\'>\n" +
            "                            <om:Property Name=\'PortName\' Value=\'EmailEmployeePort\' />\n" +
            "                            <om:Property Name=\'MessageName\' Value=\'EmployeeEmailMessage\' />\n" +
            "                            <om:Property Name=\'OperationName\' Value=\'SendEmail\' />\n" +
            "                            <om:Property Name=\'OperationMessageName\' Value=\'Request\' />\n" +
            "                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                            <om:Property Name=\'Name\' Value=\'Send_EmployeeEmail\' />\n" +
            "                            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                        </om:Element>\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type=\'DecisionBranch\' OID=\'c03edc2b-9175-42c0-acec-f0e6d354e4aa\' ParentLink=\'ReallyComplexStatement_Branch\'>\n" +
            "                        <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'Else\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                        <om:Element Type=\'Decision\' OID=\'3d4830c9-f8ac-430a-b749-537bd67b7925\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'99.1\' HigherBound=\'141.1\'>\n" +
            "                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                            <om:Property Name=\'Name\' Value=\'Decide_ManagerAccountant\' />\n" +
            "                            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                            <om:Element Type=\'DecisionBranch\' OID=\'b4754110-58ef-49e5-acb5-1cb9b4df8b79\' ParentLink=\'ReallyComplexStatement_Branch\' LowerBound=\'100.17\' HigherBound=\'126.1\'>\n" +
            "                                <om:Property Name=\'Expression\' Value=\'InputMessage.Authorization.EmployeeIDType == &quot;Manager&quot;\' />\n" +
            "                                <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Name\' Value=\'Rule_Manager\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                <om:Element Type=\'Construct\' OID=\'d6917d72-58e2-4e50-99e8-d9e98a6a844e\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'102.1\' HigherBound=\'108.1\'>\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'ConstructAssignEmployeeTaskMessage\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                    <om:Element Type=\'Transform\' OID=\'c6c24c23-45d8-43a6-9909-2f1f520a945b\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'105.1\' HigherBound=\'107.1\'>\n" +
            "                                        <om:Property Name=\'ClassName\' Value=\'ExpenseReportOrchestration.Transform_5\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                        <om:Property Name=\'Name\' Value=\'Transform_5\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                        <om:Element Type=\'MessagePartRef\' OID=\'de5e6407-a0a7-46cc-8dd0-ef0511170d39\' ParentLink=\'Transform_InputMessagePartRef\' LowerBound=\'106.126\' HigherBound=\'106.138\'>\n" +
            "                                            <om:Property Name=\'MessageRef\' Value=\'InputMessage\' />\n" +
            "                                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                            <om:Property Name=\'Name\' Value=\'MessagePartReference_5\' />\n" +
            "                                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                        </om:Element>\n" +
            "                                        <om:Element Type=\'MessagePartRef\' OID=\'77ab6b8c-3224-4818-8043-177aa04c0d25\' ParentLink=\'Transform_OutputMessagePartRef\' LowerBound=\'106.36\' HigherBound=\'106.82\'>\n" +
            "                                            <om:Property Name=\'MessageRef\' Value=\'AssignAccountantTaskRequestMessage\' />\n" +
            "                                            <om:Property Name=\'PartRef\' Value=\'TaskDetails\' />\n" +
            "                                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                            <om:Property Name=\'Name\' Value=\'MessagePartReference_6\' />\n" +
            "                                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                        </om:Element>\n" +
            "                                    </om:Element>\n" +
            "                                    <om:Element Type=\'MessageRef\' OID=\'8e241cdc-edd7-42e8-94c7-733377839418\' ParentLink=\'Construct_MessageRef\' LowerBound=\'103.31\' HigherBound=\'103.65\'>\n" +
            "                                        <om:Property Name=\'Ref\' Value=\'AssignAccountantTaskRequestMessage\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    </om:Element>\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'VariableAssignment\' OID=\'937b227f-bd6a-44f8-875d-b7b6c0380383\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'108.1\' HigherBound=\'114.1\'>\n" +
            "                                    <om:Property Name=\'Expression\' Value=\'doc = (System.Xml.XmlDocument)AssignAccountantTaskRequestMessage.TaskDetails;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(doc.OuterXml);&#xD;&#xA;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(&quot;Calling UpdateTask&quot;);&#xD;&#xA;WSUtility.UpdateTask(authToken, AssignAccountantTaskRequestMessage);&#xD;&#xA;\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'Expression_3\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'Construct\' OID=\'a0ad6599-50e0-4e19-a027-b9df62352e27\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'114.1\' HigherBound=\'123.1\'>\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'ConstructAccountantEmailMessage\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                    <om:Element Type=\'Transform\' OID=\'b399fa8b-2470-4386-9961-67d15973bade\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'117.1\' HigherBound=\'119.1\'>\n" +
            "                                        <om:Property Name=\'ClassName\' Value=\'ExpenseReportOrchestration.Transform_6\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                        <om:Property Name=\'Name\' Value=\'Transform_6\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                        <om:Element Type=\'MessagePartRef\' OID=\'1533cee2-0ff2-4de5-b23f-ff0dac034b33\' ParentLink=\'Transform_InputMessagePartRef\' LowerBound=\'118.102\' HigherBound=\'118.114\'>\n" +
            "                                            <om:Property Name=\'MessageRef\' Value=\'InputMessage\' />\n" +
            "                                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                            <om:Property Name=\'Name\' Value=\'MessagePartReference_7\' />\n" +
            "                                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                        </om:Element>\n" +
            "                                        <om:Element Type=\'MessagePartRef\' OID=\'2798b63a-268e-4b8c-b41c-38101d847caf\' ParentLink=\'Transform_OutputMessagePartRef\' LowerBound=\'118.36\' HigherBound=\'118.58\'>\n" +
            "                                            <om:Property Name=\'MessageRef\' Value=\'AccountantEmailMessage\' />\n" +
            "                                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                            <om:Property Name=\'Name\' Value=\'MessagePartReference_8\' />\n" +
            "                                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                        </om:Element>\n" +
            "                                    </om:Element>\n" +
            "                                    <om:Element Type=\'MessageAssignment\' OID=\'939f9c6c-2cb3-4681-8044-a85ac866276e\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'119.1\' HigherBound=\'122.1\'>\n" +
            "                                        <om:Property Name=\'Expression\' Value=\'AccountantEmailMessage(SMTP.Subject) = &quot;An expense report was approved&quot;;&#xD;&#xA;AccountantEmailMessage.Message = &quot;Please process this expense report&quot;;\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'False\' />\n" +
            "                                        <om:Property Name=\'Name\' Value=\'MessageAssignment_3\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                    </om:Element>\n" +
            "                                    <om:Element Type=\'MessageRef\' OID=\'7a1a4411-0ace-4a6f-a0d1-52280ad636d3\' ParentLink=\'Construct_MessageRef\' LowerBound=\'115.31\' HigherBound=\'115.53\'>\n" +
            "                                        <om:Property Name=\'Ref\' Value=\'AccountantEmailMessage\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    </om:Element>\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'Send\' OID=\'95ce170f-1126-4347-a736-425567ccc98f\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'123.1\' HigherBound=\'125.1\'>\n" +
            "                                    <om:Property Name=\'PortName\' Value=\'EmailAccountantPort\' />\n" +
            "                                    <om:Property Name=\'MessageName\' Value=\'AccountantEmailMessage\' />\n" +
            "                                    <om:Property Name=\'OperationName\' Value=\'SendEmail\' />\n" +
            "                                    <om:Property Name=\'OperationMessageName\' Value=\'Request\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'Send_AccountantEmail\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                </om:Element>\n" +
            "                            </om:Element>\n" +
            "                            <om:Element Type=\'DecisionBranch\' OID=\'6829561a-7825-4789-b229-720cb64757e2\' ParentLink=\'ReallyComplexStatement_Branch\'>\n" +
            "                                <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Name\' Value=\'Else\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                <om:Element Type=\'Construct\' OID=\'1a1e8cfe-5c4f-49e3-bbb6-b1d6915259d5\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'128.1\' HigherBound=\'134.1\'>\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'ConstructPayrollCutCheckRequestMessage\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                    <om:Element Type=\'Transform\' OID=\'d4861671-75e6-44fd-9579-7bda9f68031e\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'131.1\' HigherBound=\'133.1\'>\n" +
            "                                        <om:Property Name=\'ClassName\' Value=\'ExpenseReportOrchestration.Transform_7\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                        <om:Property Name=\'Name\' Value=\'Transform_7\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                        <om:Element Type=\'MessagePartRef\' OID=\'36a5f504-28d6-4656-a226-581a6b867661\' ParentLink=\'Transform_InputMessagePartRef\' LowerBound=\'132.118\' HigherBound=\'132.130\'>\n" +
            "                                            <om:Property Name=\'MessageRef\' Value=\'InputMessage\' />\n" +
            "                                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                            <om:Property Name=\'Name\' Value=\'MessagePartReference_9\' />\n" +
            "                                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                        </om:Element>\n" +
            "                                        <om:Element Type=\'MessagePartRef\' OID=\'1976a288-68a8-4d88-af5c-2e639526dfb8\' ParentLink=\'Transform_OutputMessagePartRef\' LowerBound=\'132.36\' HigherBound=\'132.74\'>\n" +
            "                                            <om:Property Name=\'MessageRef\' Value=\'PayrollCutCheckRequestMessage\' />\n" +
            "                                            <om:Property Name=\'PartRef\' Value=\'CheckDetails\' />\n" +
            "                                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                            <om:Property Name=\'Name\' Value=\'MessagePartReference_10\' />\n" +
            "                                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                        </om:Element>\n" +
            "                                    </om:Element>\n" +
            "                                    <om:Element Type=\'MessageRef\' OID=\'5ca002e6-6b5f-4b37-a484-2fd4b6872c2e\' ParentLink=\'Construct_MessageRef\' LowerBound=\'129.31\' HigherBound=\'129.60\'>\n" +
            "                                        <om:Property Name=\'Ref\' Value=\'PayrollCutCheckRequestMessage\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    </om:Element>\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'VariableAssignment\' OID=\'f0f34ad1-ccb0-47e4-b22d-17a676100be0\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'134.1\' HigherBound=\'140.1\'>\n" +
            "                                    <om:Property Name=\'Expression\' Value=\'doc = (System.Xml.XmlDocument)PayrollCutCheckRequestMessage.CheckDetails;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(doc.OuterXml);&#xD;&#xA;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(&quot;Calling CutCheck&quot;);&#xD;&#xA;WSUtility.CutCheck(authToken, PayrollCutCheckRequestMessage);&#xD;&#xA;\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'Expression_4\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                </om:Element>\n" +
            "                            </om:Element>\n" +
            "                        </om:Element>\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'PortDeclaration\' OID=\'da4f6217-1491-4bcd-b55e-ea152" +
            "63d9b44\' ParentLink=\'ServiceDeclaration_PortDeclaration\' LowerBound=\'28.1\' Higher" +
            "Bound=\'30.1\'>\n" +
            "                <om:Property Name=\'PortModifier\' Value=\'Implements\' />\n" +
            "                <om:Property Name=\'Orientation\' Value=\'Left\' />\n" +
            "                <om:Property Name=\'PortIndex\' Value=\'8\' />\n" +
            "                <om:Property Name=\'IsWebPort\' Value=\'False\' />\n" +
            "                <om:Property Name=\'OrderedDelivery\' Value=\'False\' />\n" +
            "                <om:Property Name=\'DeliveryNotification\' Value=\'None\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'ExpenseReportOrchestration.WSAuthorizeReportPortType\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'WSAuthorizeReportPort\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                <om:Element Type=\'LogicalBindingAttribute\' OID=\'d38aae4a-764b-44ce-9e47-ec7e9c9b3876\' ParentLink=\'PortDeclaration_CLRAttribute\' LowerBound=\'28.1\' HigherBound=\'29.1\'>\n" +
            "                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'PortDeclaration\' OID=\'ca5f2b1e-7949-47a6-8eea-72c31" +
            "d377678\' ParentLink=\'ServiceDeclaration_PortDeclaration\' LowerBound=\'30.1\' Higher" +
            "Bound=\'32.1\'>\n" +
            "                <om:Property Name=\'PortModifier\' Value=\'Uses\' />\n" +
            "                <om:Property Name=\'Orientation\' Value=\'Left\' />\n" +
            "                <om:Property Name=\'PortIndex\' Value=\'30\' />\n" +
            "                <om:Property Name=\'IsWebPort\' Value=\'False\' />\n" +
            "                <om:Property Name=\'OrderedDelivery\' Value=\'False\' />\n" +
            "                <om:Property Name=\'DeliveryNotification\' Value=\'None\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'ExpenseReportOrchestration.EmailEmployeePortType\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'EmailEmployeePort\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                <om:Element Type=\'PhysicalBindingAttribute\' OID=\'4283d59c-a7d5-438f" +
            "-820e-0304615b4b98\' ParentLink=\'PortDeclaration_CLRAttribute\' LowerBound=\'30.1\' H" +
            "igherBound=\'31.1\'>\n" +
            "                    <om:Property Name=\'InPipeline\' Value=\'Microsoft.BizTalk.DefaultPipelines.XMLReceive\' />\n" +
            "                    <om:Property Name=\'OutPipeline\' Value=\'Microsoft.BizTalk.DefaultPipelines.XMLTransmit\' />\n" +
            "                    <om:Property Name=\'TransportType\' Value=\'SMTP\' />\n" +
            "                    <om:Property Name=\'URI\' Value=\'employee\' />\n" +
            "                    <om:Property Name=\'IsDynamic\' Value=\'False\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'PortDeclaration\' OID=\'35ba948f-d0fe-4bff-a2a4-66292" +
            "3a12277\' ParentLink=\'ServiceDeclaration_PortDeclaration\' LowerBound=\'32.1\' Higher" +
            "Bound=\'34.1\'>\n" +
            "                <om:Property Name=\'PortModifier\' Value=\'Uses\' />\n" +
            "                <om:Property Name=\'Orientation\' Value=\'Right\' />\n" +
            "                <om:Property Name=\'PortIndex\' Value=\'46\' />\n" +
            "                <om:Property Name=\'IsWebPort\' Value=\'False\' />\n" +
            "                <om:Property Name=\'OrderedDelivery\' Value=\'False\' />\n" +
            "                <om:Property Name=\'DeliveryNotification\' Value=\'None\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'ExpenseReportOrchestration.EmailAccountantPortType\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'EmailAccountantPort\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                <om:Element Type=\'PhysicalBindingAttribute\' OID=\'8f03e3e9-bf41-4c69-9" +
            "77d-ded368b1795e\' ParentLink=\'PortDeclaration_CLRAttribute\' LowerBound=\'32.1\' Hig" +
            "herBound=\'33.1\'>\n" +
            "                    <om:Property Name=\'InPipeline\' Value=\'Microsoft.BizTalk.DefaultPipelines.XMLReceive\' />\n" +
            "                    <om:Property Name=\'OutPipeline\' Value=\'Microsoft.BizTalk.DefaultPipelines.XMLTransmit\' />\n" +
            "                    <om:Property Name=\'TransportType\' Value=\'SMTP\' />\n" +
            "                    <om:Property Name=\'URI\' Value=\'accountant\' />\n" +
            "                    <om:Property Name=\'IsDynamic\' Value=\'False\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "    </om:Element>\n" +
            "</om:MetaModel>\n";

        // Tracking locations built in the type constructor. segment1 fires events by index into
        // this array, and __progressLocation1 maps each segment1 progress step to one of these
        // indices.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;

        // Shared event descriptors without message payloads: body start and end, receive start,
        // expression start and end, construct start, send start, and decision start and end. End
        // events that must list messages, for receives, constructs and sends, are built fresh in
        // each step instead of being taken from here.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;

        // Stays null because the process declares no correlation types. CorrelationTypes returns
        // it unchanged, so callers see null rather than an empty array.
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;

        // Progress-to-location table for segment0, indexed by that segment's Progress value 0..4.
        public static int[] __progressLocation0;

        // Progress-to-location table for segment1. Entry i holds the __eventLocations index that
        // describes segment1 step i.
        public static int[] __progressLocation1;

        // The two tables together, indexed by segment number (0 or 1), and returned by
        // ProgressLocations.
        public static int[][] __progressLocations;

        // Activation subscription ids, which the runtime supplies through the ActivationSubGuids
        // setter. segment0 step 0 reads entry 0 to build the subscription wrapper, so the array
        // must be set before that step runs. Because the field is static, all instances of this
        // type share it.
        [System.NonSerialized()]
        private static System.Guid[] _activationSubIds;

        // Convoy set ids, read and written through ConvoySetGuids. This static field is shared by
        // every instance, and StaticConvoySetInformation separately returns null.
        [System.NonSerialized()]
        private static System.Guid[] _convoySetIds;

        // The implemented request-response port. Its logical binding means no physical address is
        // fixed in this code. segment0 creates it with port index 0, and segment1 receives the
        // request on it at step 3. At step 19 segment1 sends the reply, closes the port and sets
        // the field to null, so no later step may touch it.
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariableAttribute(@"WSAuthorizeReportPort")]
        internal ExpenseReportOrchestration.WSAuthorizeReportPortType WSAuthorizeReportPort;
        // One-way SMTP send port bound to the address employee through the XMLTransmit pipeline,
        // created with port index 1. Only the Declined branch sends on it, but step 69 closes it
        // and sets it to null on all three paths.
        [Microsoft.XLANGs.Core.UserVariableAttribute(@"EmailEmployeePort")]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
        [Microsoft.XLANGs.BaseTypes.PhysicalBindingAttribute(@"SMTP", @"employee", typeof(Microsoft.BizTalk.DefaultPipelines.XMLTransmit))]
        internal ExpenseReportOrchestration.EmailEmployeePortType EmailEmployeePort;
        // One-way SMTP send port bound to the address accountant through XMLTransmit, created with
        // port index 2. Only the Manager branch sends on it, and step 69 closes it on every path,
        // just like the employee port.
        [Microsoft.XLANGs.Core.UserVariableAttribute(@"EmailAccountantPort")]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
        [Microsoft.XLANGs.BaseTypes.PhysicalBindingAttribute(@"SMTP", @"accountant", typeof(Microsoft.BizTalk.DefaultPipelines.XMLTransmit))]
        internal ExpenseReportOrchestration.EmailAccountantPortType EmailAccountantPort;

        // Port descriptors in index order 0..2. PortInformation returns this array, while
        // PortsInformation and StaticSubscriptionsInformation read single entries from it. The
        // order must stay in step with the port indices passed to the constructors in segment0
        // step 0 and with the ServicePorts attribute.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;

        // Builds every static table the runtime reads for this type before any instance runs.
        // _portInfo is assigned first because other tables and properties index it. The event
        // locations, event data and progress tables follow. CacheStaticState is called last, after
        // every table has been assigned, so editing the order could cache incomplete state.
        static AuthorizeReport() {
            Microsoft.XLANGs.Core.PortInfo[] portInfoLocal = new Microsoft.XLANGs.Core.PortInfo[3];
            // Each PortInfo pairs the port's operations with the instance field found by
            // reflection under its exact name (a non-public instance field), plus its polarity and
            // a hash of the owning type and port name. If a port field is renamed without changing
            // the string here, GetField returns null and the descriptor has no field.
            portInfoLocal[0] = new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                        ExpenseReportOrchestration.WSAuthorizeReportPortType.AuthorizeReport}, typeof(ExpenseReportOrchestration.AuthorizeReport).GetField(@"WSAuthorizeReportPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), Microsoft.XLANGs.BaseTypes.Polarity.implements, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(ExpenseReportOrchestration.AuthorizeReport), "WSAuthorizeReportPort"), null);
            // Index 1 is the employee email port: polarity uses and a single SendEmail operation,
            // hashed under the name EmailEmployeePort.
            portInfoLocal[1] = new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                        ExpenseReportOrchestration.EmailEmployeePortType.SendEmail}, typeof(ExpenseReportOrchestration.AuthorizeReport).GetField(@"EmailEmployeePort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), Microsoft.XLANGs.BaseTypes.Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(ExpenseReportOrchestration.AuthorizeReport), "EmailEmployeePort"), null);
            // Index 2 is the accountant email port, built exactly like index 1 but with its own
            // field name and hash.
            portInfoLocal[2] = new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                        ExpenseReportOrchestration.EmailAccountantPortType.SendEmail}, typeof(ExpenseReportOrchestration.AuthorizeReport).GetField(@"EmailAccountantPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), Microsoft.XLANGs.BaseTypes.Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(ExpenseReportOrchestration.AuthorizeReport), "EmailAccountantPort"), null);
            _portInfo = portInfoLocal;
            // There are 34 tracking locations, and each slot's first argument equals its array
            // index. Most shapes get a pair of entries, and in every pair segment1 fires the true
            // entry with a Start event and the false entry with an End event. Slots 0 and 3 are
            // the body start and end, fired at steps 1 and 70. The two decisions open at slots 10
            // and 19 but close at slots 33 and 32, so their end entries sit at the tail of the
            // array rather than next to their starts.
            Microsoft.XLANGs.RuntimeTypes.Location[] eventLocationsLocal = new Microsoft.XLANGs.RuntimeTypes.Location[34];
            eventLocationsLocal[0] = new Microsoft.XLANGs.RuntimeTypes.Location(0, @"00000000-0000-0000-0000-000000000000", 1, true);
            // Slots 1 and 2 are the start and end of the activating receive, fired at steps 2 and
            // 4.
            eventLocationsLocal[1] = new Microsoft.XLANGs.RuntimeTypes.Location(1, @"db5ccf8c-3bbe-47a2-b3f9-fac30eac0cc6", 1, true);
            eventLocationsLocal[2] = new Microsoft.XLANGs.RuntimeTypes.Location(2, @"db5ccf8c-3bbe-47a2-b3f9-fac30eac0cc6", 1, false);
            eventLocationsLocal[3] = new Microsoft.XLANGs.RuntimeTypes.Location(3, @"00000000-0000-0000-0000-000000000000", 1, false);
            // Slots 4 and 5 bracket the expression that reads the token (steps 9 and 11). Slots 6
            // and 7 bracket the reply construct (steps 14 and 16), and slots 8 and 9 bracket the
            // reply send (steps 17 and 20).
            eventLocationsLocal[4] = new Microsoft.XLANGs.RuntimeTypes.Location(4, @"178bb3fb-588f-4ce3-ac51-62b9e40b4920", 1, true);
            eventLocationsLocal[5] = new Microsoft.XLANGs.RuntimeTypes.Location(5, @"178bb3fb-588f-4ce3-ac51-62b9e40b4920", 1, false);
            eventLocationsLocal[6] = new Microsoft.XLANGs.RuntimeTypes.Location(6, @"96c12cd0-7c70-4eb9-a959-d9a61166f3fc", 1, true);
            eventLocationsLocal[7] = new Microsoft.XLANGs.RuntimeTypes.Location(7, @"96c12cd0-7c70-4eb9-a959-d9a61166f3fc", 1, false);
            eventLocationsLocal[8] = new Microsoft.XLANGs.RuntimeTypes.Location(8, @"60aa0838-7f2b-4adc-b289-e3b60a113c58", 1, true);
            eventLocationsLocal[9] = new Microsoft.XLANGs.RuntimeTypes.Location(9, @"60aa0838-7f2b-4adc-b289-e3b60a113c58", 1, false);
            // Outer decision start, fired at step 21 just before the Status test.
            eventLocationsLocal[10] = new Microsoft.XLANGs.RuntimeTypes.Location(10, @"b3079ce2-41e3-4df8-bbe2-0e59432a1644", 1, true);
            // Slots 11–18 belong to the Declined branch: the employee task construct (11, 12), the
            // UpdateTask expression (13, 14), the employee email construct (15, 16) and its send
            // (17, 18).
            eventLocationsLocal[11] = new Microsoft.XLANGs.RuntimeTypes.Location(11, @"a3ca2b29-a491-4918-99bb-9f0df1601b07", 1, true);
            eventLocationsLocal[12] = new Microsoft.XLANGs.RuntimeTypes.Location(12, @"a3ca2b29-a491-4918-99bb-9f0df1601b07", 1, false);
            eventLocationsLocal[13] = new Microsoft.XLANGs.RuntimeTypes.Location(13, @"5488ce5f-eeec-4f27-a66b-bcfb8ec8f5c8", 1, true);
            eventLocationsLocal[14] = new Microsoft.XLANGs.RuntimeTypes.Location(14, @"5488ce5f-eeec-4f27-a66b-bcfb8ec8f5c8", 1, false);
            eventLocationsLocal[15] = new Microsoft.XLANGs.RuntimeTypes.Location(15, @"80e71522-bb59-4608-81f7-ec75833251b7", 1, true);
            eventLocationsLocal[16] = new Microsoft.XLANGs.RuntimeTypes.Location(16, @"80e71522-bb59-4608-81f7-ec75833251b7", 1, false);
            eventLocationsLocal[17] = new Microsoft.XLANGs.RuntimeTypes.Location(17, @"f1ba65f7-8a9e-44f1-a261-646f73f8193f", 1, true);
            eventLocationsLocal[18] = new Microsoft.XLANGs.RuntimeTypes.Location(18, @"f1ba65f7-8a9e-44f1-a261-646f73f8193f", 1, false);
            // Inner decision start, fired at step 40. Slots 20–27 cover the Manager branch in the
            // same construct, expression, construct, send order as the Declined branch.
            eventLocationsLocal[19] = new Microsoft.XLANGs.RuntimeTypes.Location(19, @"3d4830c9-f8ac-430a-b749-537bd67b7925", 1, true);
            eventLocationsLocal[20] = new Microsoft.XLANGs.RuntimeTypes.Location(20, @"d6917d72-58e2-4e50-99e8-d9e98a6a844e", 1, true);
            eventLocationsLocal[21] = new Microsoft.XLANGs.RuntimeTypes.Location(21, @"d6917d72-58e2-4e50-99e8-d9e98a6a844e", 1, false);
            eventLocationsLocal[22] = new Microsoft.XLANGs.RuntimeTypes.Location(22, @"937b227f-bd6a-44f8-875d-b7b6c0380383", 1, true);
            eventLocationsLocal[23] = new Microsoft.XLANGs.RuntimeTypes.Location(23, @"937b227f-bd6a-44f8-875d-b7b6c0380383", 1, false);
            eventLocationsLocal[24] = new Microsoft.XLANGs.RuntimeTypes.Location(24, @"a0ad6599-50e0-4e19-a027-b9df62352e27", 1, true);
            eventLocationsLocal[25] = new Microsoft.XLANGs.RuntimeTypes.Location(25, @"a0ad6599-50e0-4e19-a027-b9df62352e27", 1, false);
            eventLocationsLocal[26] = new Microsoft.XLANGs.RuntimeTypes.Location(26, @"95ce170f-1126-4347-a736-425567ccc98f", 1, true);
            eventLocationsLocal[27] = new Microsoft.XLANGs.RuntimeTypes.Location(27, @"95ce170f-1126-4347-a736-425567ccc98f", 1, false);
            // Slots 28–31 cover the check branch: the CutCheck request construct and the
            // expression that calls CutCheck. This branch sends no email, so it has no send slots.
            eventLocationsLocal[28] = new Microsoft.XLANGs.RuntimeTypes.Location(28, @"1a1e8cfe-5c4f-49e3-bbb6-b1d6915259d5", 1, true);
            eventLocationsLocal[29] = new Microsoft.XLANGs.RuntimeTypes.Location(29, @"1a1e8cfe-5c4f-49e3-bbb6-b1d6915259d5", 1, false);
            eventLocationsLocal[30] = new Microsoft.XLANGs.RuntimeTypes.Location(30, @"f0f34ad1-ccb0-47e4-b22d-17a676100be0", 1, true);
            eventLocationsLocal[31] = new Microsoft.XLANGs.RuntimeTypes.Location(31, @"f0f34ad1-ccb0-47e4-b22d-17a676100be0", 1, false);
            // End of the inner decision, fired at step 68. The Declined path never reaches that
            // step, so this slot is never fired on that path.
            eventLocationsLocal[32] = new Microsoft.XLANGs.RuntimeTypes.Location(32, @"3d4830c9-f8ac-430a-b749-537bd67b7925", 1, false);
            // End of the outer decision, fired at step 69, which all three paths pass through.
            eventLocationsLocal[33] = new Microsoft.XLANGs.RuntimeTypes.Location(33, @"b3079ce2-41e3-4df8-bbe2-0e59432a1644", 1, false);
            __eventLocations = eventLocationsLocal;
            // Nine shared descriptors. Index 2 and index 3 (expression start and end) are reused
            // by all four expressions, and index 4 (construct start) is reused by all six
            // constructs. Index 5 (send start) serves the reply and both emails, index 6 opens
            // both decisions and index 7 closes both. Index 0, index 1 and index 8 are the body
            // start, receive start and body end.
            Microsoft.XLANGs.RuntimeTypes.EventData[] eventDataLocal = new Microsoft.XLANGs.RuntimeTypes.EventData[9];
            eventDataLocal[0] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Body);
            eventDataLocal[1] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
            eventDataLocal[2] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Expression);
            eventDataLocal[3] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Expression);
            eventDataLocal[4] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
            eventDataLocal[5] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
            eventDataLocal[6] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.If);
            eventDataLocal[7] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.If);
            eventDataLocal[8] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body);
            __eventData = eventDataLocal;
            // Segment0's table has five entries, one per progress value. Steps 3 and 4, the commit
            // and finish steps, map to location 3 (body end), and steps 0–2 keep the default 0
            // (body start).
            int[] progressLocation0Local = new int[5];
            progressLocation0Local[3] = 3;
            progressLocation0Local[4] = 3;
            __progressLocation0 = progressLocation0Local;
            // 74 entries, one for each segment1 progress value 0..73. Consecutive steps of one
            // shape share its location index. For example, step 22 (the Declined test) maps to 10,
            // the outer decision start. Step 41 (the Manager test) maps to 19, the inner decision
            // start. Steps 29–31, the no-op steps and the UpdateTask call, all map to 14, the end
            // of that expression.
            int[] progressLocation1Local = new int[74];
            progressLocation1Local[0] = 0;
            progressLocation1Local[1] = 0;
            progressLocation1Local[2] = 1;
            progressLocation1Local[3] = 1;
            progressLocation1Local[4] = 2;
            progressLocation1Local[5] = 2;
            progressLocation1Local[6] = 2;
            progressLocation1Local[7] = 2;
            progressLocation1Local[8] = 2;
            progressLocation1Local[9] = 4;
            progressLocation1Local[10] = 4;
            progressLocation1Local[11] = 5;
            progressLocation1Local[12] = 5;
            progressLocation1Local[13] = 5;
            progressLocation1Local[14] = 6;
            progressLocation1Local[15] = 6;
            progressLocation1Local[16] = 7;
            progressLocation1Local[17] = 8;
            progressLocation1Local[18] = 8;
            progressLocation1Local[19] = 8;
            progressLocation1Local[20] = 9;
            progressLocation1Local[21] = 10;
            progressLocation1Local[22] = 10;
            progressLocation1Local[23] = 11;
            progressLocation1Local[24] = 11;
            progressLocation1Local[25] = 12;
            progressLocation1Local[26] = 13;
            progressLocation1Local[27] = 13;
            progressLocation1Local[28] = 14;
            progressLocation1Local[29] = 14;
            progressLocation1Local[30] = 14;
            progressLocation1Local[31] = 14;
            progressLocation1Local[32] = 15;
            progressLocation1Local[33] = 15;
            progressLocation1Local[34] = 16;
            progressLocation1Local[35] = 17;
            progressLocation1Local[36] = 17;
            progressLocation1Local[37] = 17;
            progressLocation1Local[38] = 18;
            // Step 39 only jumps to 69 after the employee email has been sent, and it maps back to
            // the outer decision's location 10.
            progressLocation1Local[39] = 10;
            progressLocation1Local[40] = 19;
            progressLocation1Local[41] = 19;
            progressLocation1Local[42] = 20;
            progressLocation1Local[43] = 20;
            progressLocation1Local[44] = 21;
            progressLocation1Local[45] = 22;
            progressLocation1Local[46] = 22;
            progressLocation1Local[47] = 23;
            progressLocation1Local[48] = 23;
            progressLocation1Local[49] = 23;
            progressLocation1Local[50] = 23;
            progressLocation1Local[51] = 24;
            progressLocation1Local[52] = 24;
            progressLocation1Local[53] = 25;
            progressLocation1Local[54] = 26;
            progressLocation1Local[55] = 26;
            progressLocation1Local[56] = 26;
            progressLocation1Local[57] = 27;
            // Step 58 likewise maps back to the inner decision's location 19 before it jumps to
            // 68.
            progressLocation1Local[58] = 19;
            progressLocation1Local[59] = 28;
            progressLocation1Local[60] = 28;
            progressLocation1Local[61] = 29;
            progressLocation1Local[62] = 30;
            progressLocation1Local[63] = 30;
            progressLocation1Local[64] = 31;
            progressLocation1Local[65] = 31;
            progressLocation1Local[66] = 31;
            progressLocation1Local[67] = 31;
            // Step 68 maps to the inner decision end (32) and step 69 to the outer decision end
            // (33). Steps 70–73 map to body end (3).
            progressLocation1Local[68] = 32;
            progressLocation1Local[69] = 33;
            progressLocation1Local[70] = 3;
            progressLocation1Local[71] = 3;
            progressLocation1Local[72] = 3;
            progressLocation1Local[73] = 3;
            __progressLocation1 = progressLocation1Local;
            // Both tables are placed in one jagged array, where slot 0 is segment0 and slot 1 is
            // segment1. The order must match the segment numbers used in ConstructorHelper.
            int[][] progressLocationsLocal = new int[2][];
            progressLocationsLocal[0] = __progressLocation0;
            progressLocationsLocal[1] = __progressLocation1;
            __progressLocations = progressLocationsLocal;
            // Registers this type's static state with the engine under _serviceId, now that every
            // table is assigned.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }

        // Static access to the service id, so the id can be read without an instance. ServiceId
        // returns the same value for each instance.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }

        // Read by segment0 at step 0, where entry 0 builds the activation subscription. The setter
        // is how the runtime supplies the ids. The backing field is static, so a value set through
        // one instance is seen by all of them.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        // Returns true because segment1's first receive activates the instance. This agrees with
        // Activate=True on the receive shape in the designer model and with the activating flag in
        // StaticSubscriptionsInformation.
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        // An empty method that carries a CallCompensation attribute with no compensation names.
        // The attribute holds the metadata, and calling the method does nothing.
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] {
                }, new string[] {
                })]
        public static void __bodyProxy() {
        }

        // Setup shared by both constructors. It creates the two segments, segment0 with arguments
        // 0,0,0 and segment1 with 1,1,1. It also creates the root context and a two-slot
        // _stateMgrs array, of which only slot 0 is filled here. segment0 fills slot 1 at step 1,
        // and segment1 casts _stateMgrs[1] as soon as it is entered, so segment1 must not run
        // before that step.
        private void ConstructorHelper() {
            AuthorizeReport outerThis = this;
            outerThis._segments = new Microsoft.XLANGs.Core.Segment[2];
            outerThis._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
            outerThis._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
            // The instance starts with no locks held.
            outerThis._Locks = 0;
            _rootContext = new __AuthorizeReport_root_0(this);
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            _stateMgrs[0] = _rootContext;
            // FinalConstruct runs last, once the segments, the root context and slot 0 of
            // _stateMgrs all exist.
            FinalConstruct();
        }

        // Top-level constructor that takes the engine session and the event tracker, passes the
        // service name AuthorizeReport to the base class, and then runs the shared setup.
        public AuthorizeReport(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, @"AuthorizeReport", tracker) {
            ConstructorHelper();
        }

        // Constructor for an instance started under a parent service with a call index. It reaches
        // the same shared setup as the top-level constructor.
        public AuthorizeReport(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, @"AuthorizeReport") {
            ConstructorHelper();
        }

        // Returns null because the process declares no correlation types.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        // Exposes the static convoy id array for the runtime to read and set.
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }

        // There is no static convoy information. The property returns null rather than an empty
        // array, so callers must handle null.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }

        // Returns the static port table built in the type constructor.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        // Builds a new Hashtable on every call, keyed by each PortInfo's Name. The three port
        // names differ, so the table has three entries. The indexer assignment would overwrite a
        // duplicate name instead of throwing, leaving one entry fewer.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable[_portInfo[0].Name] = _portInfo[0];
                hashtable[_portInfo[1].Name] = _portInfo[1];
                hashtable[_portInfo[2].Name] = _portInfo[2];
                return hashtable;
            }
        }

        // Empty array: the process invokes no other services.
        public static System.Type[] InvokedServicesTypes {
            get {
                System.Type[] types = new System.Type[0];
                return types;
            }
        }

        // Empty array: the process calls no other services.
        public static System.Type[] CalledServicesTypes {
            get {
                System.Type[] types = new System.Type[0];
                return types;
            }
        }

        // Empty array: the process execs no other services, in line with __execable being false.
        public static System.Type[] ExecedServicesTypes {
            get {
                System.Type[] types = new System.Type[0];
                return types;
            }
        }

        // One static subscription entry. It holds the request port's descriptor followed by 0,
        // null, -1 and true. The final true agrees with the last argument of the
        // StaticSubscription attribute and with HasActivation. The array is built fresh on each
        // call.
        public static object[] StaticSubscriptionsInformation {
            get {
                object[] infos = new object[1];
                infos[0] = new object[] {
                        _portInfo[0],
                        0,
                        null,
                        -1,
                        true};
                return infos;
            }
        }

        // Returns the static tracking locations that segment1 fires events against.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }

        // Returns the per-segment progress-to-location tables.
        public override int[][] ProgressLocations {
            get {
                return __progressLocations;
            }
        }

        // Root segment, run as a resumable step machine over segment.Progress. Step 0 creates the
        // ports and the activation subscription. Steps 1 and 2 create and start the scope context
        // that runs segment1, after which the method returns Blocked. It resumes at step 3 once
        // segment1 has called PredecessorDone on it, and steps 3 and 4 then commit and finish the
        // service. Returns of Paused, Initialized or Blocked leave Progress at a step the switch
        // can re-enter.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = _segments[0];
            Microsoft.XLANGs.Core.Context __ctx__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[0];
            __AuthorizeReport_root_0 __ctx_root__ = (__AuthorizeReport_root_0)_stateMgrs[0];
            // On the first run slot 1 is still null, so this local is null until step 1 assigns
            // the new context. On later runs it reads the stored context, which steps 2 and 4
            // need.
            __AuthorizeReport_1 __ctx_1__ = (__AuthorizeReport_1)_stateMgrs[1];
            switch (segment.Progress) {
                case 0:
                    // The port indices 0, 1 and 2 must match the _portInfo slots built in the type
                    // constructor, because each port is created against its descriptor position.
                    WSAuthorizeReportPort = new ExpenseReportOrchestration.WSAuthorizeReportPortType(0, this);
                    EmailEmployeePort = new ExpenseReportOrchestration.EmailEmployeePortType(1, this);
                    EmailAccountantPort = new ExpenseReportOrchestration.EmailAccountantPortType(2, this);
                    // The subscription built next uses ActivationSubGuids[0], so the runtime must
                    // have supplied the activation ids before this step. The wrapper is stored on
                    // the root context, where segment1 step 3 reads it.
                    __ctx__.PrologueCompleted = true;
                    __ctx_root__.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(ActivationSubGuids[0], WSAuthorizeReportPort, this);
                    // PostProgressInc is given the next step number after the work is done. If it
                    // reports false, the method returns Paused instead of continuing.
                    if (!PostProgressInc(segment, __ctx__, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Unless the caller asked to stop once the instance is Initialized, execution
                    // falls through to step 1. Otherwise the method returns Initialized with step
                    // 1 still to run.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == 0) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Initialized;
                case 1:
                    // Creates the scope context and stores it in _stateMgrs slot 1, which segment1
                    // reads on every entry.
                    __ctx_1__ = new __AuthorizeReport_1(this);
                    _stateMgrs[1] = __ctx_1__;
                    if (!PostProgressInc(segment, __ctx__, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // Starts the scope context and so segment1. The root then returns Blocked,
                    // with progress at 3, and waits for segment1 to report that it is done.
                    __ctx_root__.StartContext(segment, __ctx_1__);
                    if (!PostProgressInc(segment, __ctx__, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    // Cleans up the root and prepares it to commit. If this is not yet possible,
                    // the method returns Blocked and a later run retries the same step.
                    if (!__ctx_root__.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(segment, __ctx__, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    // Runs the scope context's Finally, reports the service done against the root
                    // context and commits the root. This is the last step, after which the method
                    // returns Completed.
                    __ctx_1__.Finally();
                    ServiceDone(segment, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
                    __ctx_root__.OnCommit();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Process body, run as a resumable step machine. The switch re-enters at the recorded
        // step, and goto case chains steps within one run. A step can stop in three ways: Paused
        // when PreProgressInc or PostProgressInc reports false, InBreakpoint after a tracking
        // event when a debugger is attached, or Blocked while waiting for a message or a commit
        // point. Steps 0–20 receive and reply; 21 and 22 open the outer decision; 23–39 are the
        // Declined branch, 40–58 the Manager branch and 59–67 the check branch; 68–73 close
        // everything and finish.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Set only by the receive at step 3, which fills it with the arrived envelope. No
            // other step reads it.
            Microsoft.XLANGs.Core.Envelope __env__ = null;
            Microsoft.XLANGs.Core.Segment segment = _segments[1];
            Microsoft.XLANGs.Core.Context __ctx__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[1];
            __AuthorizeReport_root_0 __ctx_root__ = (__AuthorizeReport_root_0)_stateMgrs[0];
            __AuthorizeReport_1 __ctx_1__ = (__AuthorizeReport_1)_stateMgrs[1];
            // evDta is reused for the receive end (step 4), the accountant send end (57) and the
            // check construct end (61). evDta0..evDta6 serve the other end events, one each.
            Microsoft.XLANGs.RuntimeTypes.EventData evDta;
            // Each helper local holds a newly built message until its construct step finishes. The
            // scope field is replaced only after the transform and the assignments succeed, so a
            // throwing map leaves the previous field value in place.
            ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_request __messageAssignHelperVariable0__;
            Microsoft.XLANGs.RuntimeTypes.EventData evDta0;
            Microsoft.XLANGs.RuntimeTypes.EventData evDta1;
            __messagetype_ExpenseReportOrchestration_Email __messageAssignHelperVariable1__;
            Microsoft.XLANGs.RuntimeTypes.EventData evDta2;
            Microsoft.XLANGs.RuntimeTypes.EventData evDta3;
            ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_request __messageAssignHelperVariable2__;
            Microsoft.XLANGs.RuntimeTypes.EventData evDta4;
            Microsoft.XLANGs.RuntimeTypes.EventData evDta5;
            __messagetype_ExpenseReportOrchestration_Email __messageAssignHelperVariable3__;
            ExpenseReportOrchestration.CutCheck.CutCheckService_.CutCheck_request __messageAssignHelperVariable4__;
            Microsoft.XLANGs.RuntimeTypes.EventData evDta6;
            switch (segment.Progress) {
                case 0:
                    // Step 0 resets the user variables: da, WSUtility and authToken to null, and
                    // doc to an empty serialization proxy. Their working values come at steps 5–8,
                    // after the message has arrived.
                    __ctx_1__.__da = null;
                    __ctx_1__.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    __ctx_1__.__authToken = null;
                    __ctx_1__.__WSUtility = null;
                    __ctx__.PrologueCompleted = true;
                    if (!PostProgressInc(segment, __ctx__, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    // PreProgressInc is given the next step number before the event fires. If it
                    // reports false, the step returns Paused, and a debugger stop after the event
                    // resumes at the following case.
                    if (!PreProgressInc(segment, __ctx__, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start-of-body tracking event. When debugged, the method returns InBreakpoint
                    // and the next run starts at step 2.
                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 2:
                    if (!PreProgressInc(segment, __ctx__, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start-of-receive tracking event for the activating receive.
                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 3:
                    // Gets the next message matching the activation subscription that segment0
                    // created, returning its envelope in __env__. Until one is available the
                    // method returns Blocked without advancing, so the next run retries this step.
                    if (!WSAuthorizeReportPort.GetMessageId(__ctx_root__.__subWrapper0.getSubscription(this), segment, __ctx_1__, out __env__)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // Releases any earlier InputMessage before reusing the slot, which keeps the
                    // scope's reference count balanced. On a first run the field is null and
                    // nothing is released.
                    if (__ctx_1__.__InputMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__InputMessage);
                    }
                    // A new typed message is created, referenced by the scope and then filled from
                    // the envelope by ReceiveMessage on operation 0 of the request port.
                    __ctx_1__.__InputMessage = new __messagetype_ExpenseReportOrchestration_authorizeReport(@"InputMessage", __ctx_1__);
                    __ctx_1__.RefMessage(__ctx_1__.__InputMessage);
                    WSAuthorizeReportPort.ReceiveMessage(0, __env__, __ctx_1__.__InputMessage, null, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], segment);
                    if (!PostProgressInc(segment, __ctx__, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!PreProgressInc(segment, __ctx__, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The end-of-receive event carries the received message and the port name, so
                    // it is built for this run rather than taken from __eventData.
                    evDta = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    evDta.Messages.Add(__ctx_1__.__InputMessage);
                    evDta.PortName = "WSAuthorizeReportPort";
                    Tracker.FireEvent(__eventLocations[2], evDta, _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 5:
                    // Steps 5–8 give the declared variables their starting values: a new DAO, a
                    // fresh XmlDocument inside the doc proxy, an empty authToken and a new
                    // WSHelper. authToken is overwritten at step 12 before any call uses it.
                    __ctx_1__.__da = new EllaVio.ExpenseReports.DAL.DAO();
                    if (!PostProgressInc(segment, __ctx__, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    __ctx_1__.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (!PostProgressInc(segment, __ctx__, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    __ctx_1__.__authToken = "";
                    if (!PostProgressInc(segment, __ctx__, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    __ctx_1__.__WSUtility = new EllaVio.ExpenseReports.Utility.WSHelper();
                    if (!PostProgressInc(segment, __ctx__, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    if (!PreProgressInc(segment, __ctx__, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Steps 9–11 fire the start and end events of the first expression shape. Step
                    // 10 only advances progress.
                    Tracker.FireEvent(__eventLocations[4], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 10:
                    if (!PostProgressInc(segment, __ctx__, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    if (!PreProgressInc(segment, __ctx__, 12)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[5], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 12:
                    // Reads the SOAP.UserDefined context property from the received message and
                    // keeps it as the token passed to every WSHelper call later. The value is cast
                    // to string, so a value of another type throws here, before any reply has been
                    // built.
                    __ctx_1__.__authToken = ((string)(__ctx_1__.__InputMessage.GetPropertyValueThrows(typeof(SOAP.UserDefined))));
                    if (!PostProgressInc(segment, __ctx__, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 13;
                case 13:
                    // Step 13 only advances progress. Step 14 fires the start of the reply
                    // construct.
                    if (!PostProgressInc(segment, __ctx__, 14)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 14;
                case 14:
                    if (!PreProgressInc(segment, __ctx__, 15)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[6], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 15;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 15:
                    // Builds the reply. doc first receives the input's XmlDocument, and a new DAO
                    // replaces the one from step 5. AuthorizeReport receives a user-code wrapper
                    // of InputMessage, and its result is loaded into the new reportConfirmation
                    // part. If AuthorizeReport throws, OutputMessage is not replaced and the step
                    // does not advance.
                    __messagetype_ExpenseReportOrchestration_reportConfirmation __messageConstructHelperVariable0__ = new __messagetype_ExpenseReportOrchestration_reportConfirmation(@"OutputMessage", __ctx_1__);
                    __ctx_1__.__doc.UnderlyingXmlDocument = __ctx_1__.__InputMessage.part.TypedValue;
                    __ctx_1__.__da = new EllaVio.ExpenseReports.DAL.DAO();
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)(__messageConstructHelperVariable0__.part)).LoadFrom(((object)(__ctx_1__.__da.AuthorizeReport(base.CreateMessageWrapperForUserCode(__ctx_1__.__InputMessage, 1)))));
                    if (__ctx_1__ != null) {
                        __ctx_1__.__da = null;
                    }
                    // Releases any previous OutputMessage, then stores and references the new one.
                    // ConstructionCompleteEvent marks it as fully built before anything sends it.
                    if (__ctx_1__.__OutputMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__OutputMessage);
                    }
                    __ctx_1__.__OutputMessage = __messageConstructHelperVariable0__;
                    __ctx_1__.RefMessage(__ctx_1__.__OutputMessage);
                    __ctx_1__.__OutputMessage.ConstructionCompleteEvent();
                    if (!PostProgressInc(segment, __ctx__, 16)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 16;
                case 16:
                    if (!PreProgressInc(segment, __ctx__, 17)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The end-of-construct event lists the new reply message.
                    evDta0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evDta0.Messages.Add(__ctx_1__.__OutputMessage);
                    Tracker.FireEvent(__eventLocations[7], evDta0, _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 17:
                    if (!PreProgressInc(segment, __ctx__, 18)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start-of-send tracking event for the reply.
                    Tracker.FireEvent(__eventLocations[8], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 18;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 18:
                    // The reply send waits for a pending-commit point. Until that can be reached
                    // the method returns Blocked, and the next run retries this step.
                    if (!__ctx__.PrepareToPendingCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(segment, __ctx__, 19)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 19;
                case 19:
                    if (!PreProgressInc(segment, __ctx__, 20)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends the confirmation as the response on operation 0, then closes the
                    // request port and drops the field. The caller therefore gets the reply before
                    // any task, email or check call runs, and failures in the branches that follow
                    // cannot change what was returned.
                    WSAuthorizeReportPort.SendMessage(0, __ctx_1__.__OutputMessage, null, null, __ctx_1__, segment, Microsoft.XLANGs.Core.ActivityFlags.None);
                    WSAuthorizeReportPort.Close(__ctx_1__, segment);
                    WSAuthorizeReportPort = null;
                    // If the caller asked to stop on an outgoing response, the method returns
                    // OutgoingResp with step 20 still to run. Otherwise it falls through.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingResp) == 0) {
                        goto case 20;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingResp;
                case 20:
                    if (!PreProgressInc(segment, __ctx__, 21)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The end-of-send event carries the reply and the port name.
                    evDta1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    evDta1.Messages.Add(__ctx_1__.__OutputMessage);
                    evDta1.PortName = "WSAuthorizeReportPort";
                    Tracker.FireEvent(__eventLocations[9], evDta1, _stateMgrs[1].TrackDataStream);
                    // OutputMessage is released as soon as its send has been tracked, because no
                    // later step reads it.
                    if (__ctx_1__ != null && __ctx_1__.__OutputMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__OutputMessage);
                        __ctx_1__.__OutputMessage = null;
                    }
                    if (!IsDebugged) {
                        goto case 21;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 21:
                    if (!PreProgressInc(segment, __ctx__, 22)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start event of the outer decision.
                    Tracker.FireEvent(__eventLocations[10], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 22;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 22:
                    // The distinguished field Authorization.Status is cast to string and compared
                    // with the text Declined using C# string !=, which is ordinal and
                    // case-sensitive. Only an exact Declined continues to step 23, the employee
                    // branch. A value of declined, Approved, an empty string or a null field all
                    // differ from it and jump to step 40, the inner decision.
                    if (((string)(__ctx_1__.__InputMessage.part.GetDistinguishedField("Authorization.Status"))) != "Declined") {
                        if (!PostProgressInc(segment, __ctx__, 40)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 40;
                    }
                    if (!PostProgressInc(segment, __ctx__, 23)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 23;
                case 23:
                    if (!PreProgressInc(segment, __ctx__, 24)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct-start event for the employee task request.
                    Tracker.FireEvent(__eventLocations[11], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 24;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 24:
                    // Builds the employee task request. Transform_3 reads InputMessage.part and
                    // writes the new message's TaskDetails part; ApplyTransform takes the output
                    // parts first and the input parts second. The field is then replaced with the
                    // release-then-reference pattern, and construction is marked complete.
                    __messageAssignHelperVariable0__ = new ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_request(@"AssignEmployeeTaskRequestMessage", __ctx_1__);
                    ApplyTransform(typeof(Transform_3), new object[] {
                                __messageAssignHelperVariable0__.TaskDetails}, new object[] {
                                __ctx_1__.__InputMessage.part});
                    if (__ctx_1__.__AssignEmployeeTaskRequestMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__AssignEmployeeTaskRequestMessage);
                    }
                    __ctx_1__.__AssignEmployeeTaskRequestMessage = __messageAssignHelperVariable0__;
                    __ctx_1__.RefMessage(__ctx_1__.__AssignEmployeeTaskRequestMessage);
                    __ctx_1__.__AssignEmployeeTaskRequestMessage.ConstructionCompleteEvent();
                    if (!PostProgressInc(segment, __ctx__, 25)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 25;
                case 25:
                    if (!PreProgressInc(segment, __ctx__, 26)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The end-of-construct event lists both the new task request and the
                    // InputMessage it was built from.
                    evDta2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evDta2.Messages.Add(__ctx_1__.__AssignEmployeeTaskRequestMessage);
                    evDta2.Messages.Add(__ctx_1__.__InputMessage);
                    Tracker.FireEvent(__eventLocations[12], evDta2, _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 26;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 26:
                    if (!PreProgressInc(segment, __ctx__, 27)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start event of the UpdateTask expression.
                    Tracker.FireEvent(__eventLocations[13], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 27;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 27:
                    // Points doc at the task request's TaskDetails document, replacing the input
                    // document it held since step 15.
                    __ctx_1__.__doc.UnderlyingXmlDocument = __ctx_1__.__AssignEmployeeTaskRequestMessage.TaskDetails.TypedValue;
                    if (!PostProgressInc(segment, __ctx__, 28)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 28;
                case 28:
                    if (!PreProgressInc(segment, __ctx__, 29)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The expression's end event fires here, before the UpdateTask call at step
                    // 31. Steps 29 and 30 only advance progress.
                    Tracker.FireEvent(__eventLocations[14], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 29;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 29:
                    if (!PostProgressInc(segment, __ctx__, 30)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 30;
                case 30:
                    if (!PostProgressInc(segment, __ctx__, 31)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 31;
                case 31:
                    // Calls UpdateTask with the token from step 12 and a user-code wrapper of the
                    // task request. The request is released right away because this branch does
                    // not read it again. If the call throws, both the release and the progress
                    // update after it are skipped.
                    __ctx_1__.__WSUtility.UpdateTask(__ctx_1__.__authToken, base.CreateMessageWrapperForUserCode(__ctx_1__.__AssignEmployeeTaskRequestMessage, 1));
                    if (__ctx_1__ != null && __ctx_1__.__AssignEmployeeTaskRequestMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__AssignEmployeeTaskRequestMessage);
                        __ctx_1__.__AssignEmployeeTaskRequestMessage = null;
                    }
                    if (!PostProgressInc(segment, __ctx__, 32)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 32;
                case 32:
                    if (!PreProgressInc(segment, __ctx__, 33)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct-start event for the employee email.
                    Tracker.FireEvent(__eventLocations[15], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 33;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 33:
                    // Transform_4 maps the input report into the Email part. The SMTP.Subject
                    // context property and the Message distinguished field are then set to fixed
                    // texts, so any Message value the map wrote is replaced.
                    __messageAssignHelperVariable1__ = new __messagetype_ExpenseReportOrchestration_Email(@"EmployeeEmailMessage", __ctx_1__);
                    ApplyTransform(typeof(Transform_4), new object[] {
                                __messageAssignHelperVariable1__.part}, new object[] {
                                __ctx_1__.__InputMessage.part});
                    __messageAssignHelperVariable1__.SetPropertyValue(typeof(SMTP.Subject), "Your expense submission was declined");
                    __messageAssignHelperVariable1__.part.SetDistinguishedField("Message", "Please review your report");
                    if (__ctx_1__.__EmployeeEmailMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__EmployeeEmailMessage);
                    }
                    __ctx_1__.__EmployeeEmailMessage = __messageAssignHelperVariable1__;
                    __ctx_1__.RefMessage(__ctx_1__.__EmployeeEmailMessage);
                    __ctx_1__.__EmployeeEmailMessage.ConstructionCompleteEvent();
                    if (!PostProgressInc(segment, __ctx__, 34)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 34;
                case 34:
                    if (!PreProgressInc(segment, __ctx__, 35)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The end-of-construct event lists the email and the InputMessage it came
                    // from.
                    evDta3 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evDta3.Messages.Add(__ctx_1__.__EmployeeEmailMessage);
                    evDta3.Messages.Add(__ctx_1__.__InputMessage);
                    Tracker.FireEvent(__eventLocations[16], evDta3, _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 35;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 35:
                    if (!PreProgressInc(segment, __ctx__, 36)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start-of-send tracking event for the employee email.
                    Tracker.FireEvent(__eventLocations[17], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 36;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 36:
                    // The email send waits for a pending-commit point, just as the reply send
                    // does. The method returns Blocked until that point is reached.
                    if (!__ctx__.PrepareToPendingCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(segment, __ctx__, 37)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 37;
                case 37:
                    if (!PreProgressInc(segment, __ctx__, 38)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // One-way send on operation 0 of the employee port. If the caller stops on
                    // outgoing requests, the method returns OutgoingRqst with step 38 next.
                    EmailEmployeePort.SendMessage(0, __ctx_1__.__EmployeeEmailMessage, null, null, __ctx_1__, segment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == 0) {
                        goto case 38;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                case 38:
                    if (!PreProgressInc(segment, __ctx__, 39)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The end-of-send event carries the email and the port name. The email is then
                    // released, since nothing reads it afterwards.
                    evDta4 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    evDta4.Messages.Add(__ctx_1__.__EmployeeEmailMessage);
                    evDta4.PortName = "EmailEmployeePort";
                    Tracker.FireEvent(__eventLocations[18], evDta4, _stateMgrs[1].TrackDataStream);
                    if (__ctx_1__ != null && __ctx_1__.__EmployeeEmailMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__EmployeeEmailMessage);
                        __ctx_1__.__EmployeeEmailMessage = null;
                    }
                    if (!IsDebugged) {
                        goto case 39;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 39:
                    // The Declined branch is done. It jumps to 69, past step 68, because the inner
                    // decision that step closes was never entered on this path.
                    if (!PostProgressInc(segment, __ctx__, 69)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 69;
                case 40:
                    if (!PreProgressInc(segment, __ctx__, 41)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start event of the inner decision, which is reached only when Status is not
                    // exactly Declined.
                    Tracker.FireEvent(__eventLocations[19], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 41;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 41:
                    // Authorization.EmployeeIDType is compared case-sensitively with Manager. An
                    // exact Manager goes on to step 42 for the accountant task and email. Any
                    // other value, including manager or a null field, jumps to step 59 to request
                    // a check.
                    if (((string)(__ctx_1__.__InputMessage.part.GetDistinguishedField("Authorization.EmployeeIDType"))) != "Manager") {
                        if (!PostProgressInc(segment, __ctx__, 59)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 59;
                    }
                    if (!PostProgressInc(segment, __ctx__, 42)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 42;
                case 42:
                    if (!PreProgressInc(segment, __ctx__, 43)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct-start event for the accountant task request.
                    Tracker.FireEvent(__eventLocations[20], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 43;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 43:
                    // Transform_5 builds the accountant task request from the input report. It is
                    // stored in its own UpdateTask_request field, separate from the employee
                    // request.
                    __messageAssignHelperVariable2__ = new ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_request(@"AssignAccountantTaskRequestMessage", __ctx_1__);
                    ApplyTransform(typeof(Transform_5), new object[] {
                                __messageAssignHelperVariable2__.TaskDetails}, new object[] {
                                __ctx_1__.__InputMessage.part});
                    if (__ctx_1__.__AssignAccountantTaskRequestMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__AssignAccountantTaskRequestMessage);
                    }
                    __ctx_1__.__AssignAccountantTaskRequestMessage = __messageAssignHelperVariable2__;
                    __ctx_1__.RefMessage(__ctx_1__.__AssignAccountantTaskRequestMessage);
                    __ctx_1__.__AssignAccountantTaskRequestMessage.ConstructionCompleteEvent();
                    if (!PostProgressInc(segment, __ctx__, 44)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 44;
                case 44:
                    if (!PreProgressInc(segment, __ctx__, 45)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The end-of-construct event lists the accountant request and its source
                    // InputMessage.
                    evDta5 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evDta5.Messages.Add(__ctx_1__.__AssignAccountantTaskRequestMessage);
                    evDta5.Messages.Add(__ctx_1__.__InputMessage);
                    Tracker.FireEvent(__eventLocations[21], evDta5, _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 45;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 45:
                    if (!PreProgressInc(segment, __ctx__, 46)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start event of the accountant UpdateTask expression.
                    Tracker.FireEvent(__eventLocations[22], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 46;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 46:
                    // Points doc at the accountant request's TaskDetails document.
                    __ctx_1__.__doc.UnderlyingXmlDocument = __ctx_1__.__AssignAccountantTaskRequestMessage.TaskDetails.TypedValue;
                    if (!PostProgressInc(segment, __ctx__, 47)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 47;
                case 47:
                    if (!PreProgressInc(segment, __ctx__, 48)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The expression end event fires before the call at step 50. Steps 48 and 49
                    // only advance progress.
                    Tracker.FireEvent(__eventLocations[23], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 48;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 48:
                    if (!PostProgressInc(segment, __ctx__, 49)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 49;
                case 49:
                    if (!PostProgressInc(segment, __ctx__, 50)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 50;
                case 50:
                    // The same UpdateTask call as in the Declined branch, with the same token but
                    // the accountant request. The request is released afterwards.
                    __ctx_1__.__WSUtility.UpdateTask(__ctx_1__.__authToken, base.CreateMessageWrapperForUserCode(__ctx_1__.__AssignAccountantTaskRequestMessage, 1));
                    if (__ctx_1__ != null && __ctx_1__.__AssignAccountantTaskRequestMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__AssignAccountantTaskRequestMessage);
                        __ctx_1__.__AssignAccountantTaskRequestMessage = null;
                    }
                    if (!PostProgressInc(segment, __ctx__, 51)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 51;
                case 51:
                    if (!PreProgressInc(segment, __ctx__, 52)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct-start event for the accountant email.
                    Tracker.FireEvent(__eventLocations[24], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 52;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 52:
                    // Transform_6 builds the accountant email from the input report. A fixed
                    // subject and a fixed Message text with approval wording are then set, the
                    // same way as the employee email.
                    __messageAssignHelperVariable3__ = new __messagetype_ExpenseReportOrchestration_Email(@"AccountantEmailMessage", __ctx_1__);
                    ApplyTransform(typeof(Transform_6), new object[] {
                                __messageAssignHelperVariable3__.part}, new object[] {
                                __ctx_1__.__InputMessage.part});
                    __messageAssignHelperVariable3__.SetPropertyValue(typeof(SMTP.Subject), "An expense report was approved");
                    __messageAssignHelperVariable3__.part.SetDistinguishedField("Message", "Please process this expense report");
                    if (__ctx_1__.__AccountantEmailMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__AccountantEmailMessage);
                    }
                    __ctx_1__.__AccountantEmailMessage = __messageAssignHelperVariable3__;
                    __ctx_1__.RefMessage(__ctx_1__.__AccountantEmailMessage);
                    __ctx_1__.__AccountantEmailMessage.ConstructionCompleteEvent();
                    if (!PostProgressInc(segment, __ctx__, 53)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 53;
                case 53:
                    if (!PreProgressInc(segment, __ctx__, 54)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The end-of-construct event lists the accountant email and the InputMessage
                    // it came from.
                    evDta6 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evDta6.Messages.Add(__ctx_1__.__AccountantEmailMessage);
                    evDta6.Messages.Add(__ctx_1__.__InputMessage);
                    Tracker.FireEvent(__eventLocations[25], evDta6, _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 54;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 54:
                    if (!PreProgressInc(segment, __ctx__, 55)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start-of-send tracking event for the accountant email.
                    Tracker.FireEvent(__eventLocations[26], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 55;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 55:
                    // Pending-commit point before the accountant send. The method returns Blocked
                    // until it can be reached.
                    if (!__ctx__.PrepareToPendingCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(segment, __ctx__, 56)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 56;
                case 56:
                    if (!PreProgressInc(segment, __ctx__, 57)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // One-way send on operation 0 of the accountant port. As with the employee
                    // email, a stop on OutgoingRqst leaves step 57 to run next.
                    EmailAccountantPort.SendMessage(0, __ctx_1__.__AccountantEmailMessage, null, null, __ctx_1__, segment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == 0) {
                        goto case 57;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                case 57:
                    if (!PreProgressInc(segment, __ctx__, 58)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // evDta is reused here for the send end event, then the accountant email is
                    // released.
                    evDta = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    evDta.Messages.Add(__ctx_1__.__AccountantEmailMessage);
                    evDta.PortName = "EmailAccountantPort";
                    Tracker.FireEvent(__eventLocations[27], evDta, _stateMgrs[1].TrackDataStream);
                    if (__ctx_1__ != null && __ctx_1__.__AccountantEmailMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__AccountantEmailMessage);
                        __ctx_1__.__AccountantEmailMessage = null;
                    }
                    if (!IsDebugged) {
                        goto case 58;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 58:
                    // The Manager branch is done and moves to step 68 to close the inner decision.
                    if (!PostProgressInc(segment, __ctx__, 68)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 68;
                case 59:
                    if (!PreProgressInc(segment, __ctx__, 60)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct-start event for the check request.
                    Tracker.FireEvent(__eventLocations[28], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 60;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 60:
                    // Transform_7 maps the input report into the CheckDetails part of a CutCheck
                    // request, which is then stored with the release-then-reference pattern.
                    __messageAssignHelperVariable4__ = new ExpenseReportOrchestration.CutCheck.CutCheckService_.CutCheck_request(@"PayrollCutCheckRequestMessage", __ctx_1__);
                    ApplyTransform(typeof(Transform_7), new object[] {
                                __messageAssignHelperVariable4__.CheckDetails}, new object[] {
                                __ctx_1__.__InputMessage.part});
                    if (__ctx_1__.__PayrollCutCheckRequestMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__PayrollCutCheckRequestMessage);
                    }
                    __ctx_1__.__PayrollCutCheckRequestMessage = __messageAssignHelperVariable4__;
                    __ctx_1__.RefMessage(__ctx_1__.__PayrollCutCheckRequestMessage);
                    __ctx_1__.__PayrollCutCheckRequestMessage.ConstructionCompleteEvent();
                    if (!PostProgressInc(segment, __ctx__, 61)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 61;
                case 61:
                    if (!PreProgressInc(segment, __ctx__, 62)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The end-of-construct event lists the check request and its source
                    // InputMessage.
                    evDta = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evDta.Messages.Add(__ctx_1__.__PayrollCutCheckRequestMessage);
                    evDta.Messages.Add(__ctx_1__.__InputMessage);
                    Tracker.FireEvent(__eventLocations[29], evDta, _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 62;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 62:
                    if (!PreProgressInc(segment, __ctx__, 63)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start event of the CutCheck expression.
                    Tracker.FireEvent(__eventLocations[30], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 63;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 63:
                    // Points doc at the check request's CheckDetails document.
                    __ctx_1__.__doc.UnderlyingXmlDocument = __ctx_1__.__PayrollCutCheckRequestMessage.CheckDetails.TypedValue;
                    if (!PostProgressInc(segment, __ctx__, 64)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 64;
                case 64:
                    if (!PreProgressInc(segment, __ctx__, 65)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The expression end event fires before the call at step 67. Steps 65 and 66
                    // only advance progress.
                    Tracker.FireEvent(__eventLocations[31], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 65;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 65:
                    if (!PostProgressInc(segment, __ctx__, 66)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 66;
                case 66:
                    if (!PostProgressInc(segment, __ctx__, 67)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 67;
                case 67:
                    // Calls CutCheck with the token and a wrapper of the check request, then
                    // releases the request. No email is sent on this path, and it falls through to
                    // step 68.
                    __ctx_1__.__WSUtility.CutCheck(__ctx_1__.__authToken, base.CreateMessageWrapperForUserCode(__ctx_1__.__PayrollCutCheckRequestMessage, 1));
                    if (__ctx_1__ != null && __ctx_1__.__PayrollCutCheckRequestMessage != null) {
                        __ctx_1__.UnrefMessage(__ctx_1__.__PayrollCutCheckRequestMessage);
                        __ctx_1__.__PayrollCutCheckRequestMessage = null;
                    }
                    if (!PostProgressInc(segment, __ctx__, 68)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 68;
                case 68:
                    if (!PreProgressInc(segment, __ctx__, 69)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // End event of the inner decision, reached from the Manager and check
                    // branches.
                    Tracker.FireEvent(__eventLocations[32], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 69;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 69:
                    // Common exit for all three paths. It clears WSUtility, authToken and doc,
                    // releases InputMessage, and closes both email ports and sets them to null
                    // whether or not they sent anything. The request port was already closed at
                    // step 19. The outer decision's end event fires last.
                    if (!PreProgressInc(segment, __ctx__, 70)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    if (__ctx_1__ != null) {
                        __ctx_1__.__WSUtility = null;
                    }
                    if (__ctx_1__ != null) {
                        __ctx_1__.__authToken = null;
                    }
                    if (__ctx_1__ != null) {
                        __ctx_1__.__doc = null;
                    }
                    if (__ctx_1__ != null) {
                        if (__ctx_1__.__InputMessage != null) {
                            __ctx_1__.UnrefMessage(__ctx_1__.__InputMessage);
                            __ctx_1__.__InputMessage = null;
                        }
                    }
                    EmailAccountantPort.Close(__ctx_1__, segment);
                    EmailAccountantPort = null;
                    EmailEmployeePort.Close(__ctx_1__, segment);
                    EmailEmployeePort = null;
                    Tracker.FireEvent(__eventLocations[33], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 70;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 70:
                    if (!PreProgressInc(segment, __ctx__, 71)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // End-of-body tracking event.
                    Tracker.FireEvent(__eventLocations[3], __eventData[8], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged) {
                        goto case 71;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 71:
                    // Cleans up the scope and prepares it to commit. The method returns Blocked
                    // until this is possible, retrying at step 71.
                    if (!__ctx__.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(segment, __ctx__, 72)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 72;
                case 72:
                    if (!PreProgressInc(segment, __ctx__, 73)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Commits the scope context and falls straight into step 73.
                    __ctx__.OnCommit();
                    goto case 73;
                case 73:
                    // Marks segment1 done and notifies segment0, which is waiting at step 3 and
                    // can then commit and finish the service.
                    segment.SegmentDone();
                    _segments[0].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Root context, stored in _stateMgrs slot 0. It holds the activation subscription wrapper
        // that segment0 builds at step 0. Segment 0 is both its initial and its final segment, and
        // it has no compensation segment.
        [System.SerializableAttribute()]
        public class __AuthorizeReport_root_0 : Microsoft.XLANGs.Core.ServiceContext {

            /// <summary>
            /// Set at segment0 step 0 and read by segment1 step 3 to fetch the activating message.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

            public __AuthorizeReport_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"AuthorizeReport") {
            }

            /// <summary>
            /// Index 0, matching its slot in _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }

            /// <summary>
            /// Both the initial and the final segment are segment 0.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return _service._segments[0];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return _service._segments[0];
                }
            }

            /// <summary>
            /// -1: no compensation segment.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }

            /// <summary>
            /// Runs Finally and returns false, the same as the scope context's OnError.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }

        // Scope context, stored in _stateMgrs slot 1. It owns every message and variable used by
        // segment1. segment0 creates it at step 1, starts it at step 2 and runs its Finally at
        // step 4.
        [System.SerializableAttribute()]
        public class __AuthorizeReport_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {

            /// <summary>
            /// The received request. It is referenced at step 3, read by every transform and both
            /// decisions, and released at step 69.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"InputMessage")]
            public __messagetype_ExpenseReportOrchestration_authorizeReport __InputMessage;

            /// <summary>
            /// The reply, built at step 15 and released at step 20 after it has been sent.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"OutputMessage")]
            public __messagetype_ExpenseReportOrchestration_reportConfirmation __OutputMessage;

            /// <summary>
            /// The employee task request, built at step 24 and released at step 31 after
            /// UpdateTask.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AssignEmployeeTaskRequestMessage")]
            internal ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_request __AssignEmployeeTaskRequestMessage;

            /// <summary>
            /// The employee email, built at step 33 and released at step 38 after it has been sent.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"EmployeeEmailMessage")]
            public __messagetype_ExpenseReportOrchestration_Email __EmployeeEmailMessage;

            /// <summary>
            /// The accountant task request, built at step 43 and released at step 50 after
            /// UpdateTask.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AssignAccountantTaskRequestMessage")]
            internal ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_request __AssignAccountantTaskRequestMessage;

            /// <summary>
            /// The accountant email, built at step 52 and released at step 57 after it has been
            /// sent.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AccountantEmailMessage")]
            public __messagetype_ExpenseReportOrchestration_Email __AccountantEmailMessage;

            /// <summary>
            /// The check request, built at step 60 and released at step 67 after CutCheck.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"PayrollCutCheckRequestMessage")]
            internal ExpenseReportOrchestration.CutCheck.CutCheckService_.CutCheck_request __PayrollCutCheckRequestMessage;

            /// <summary>
            /// The DAO instance. It is created at step 5, replaced at step 15 just before
            /// AuthorizeReport and cleared right after that call.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"da")]
            internal EllaVio.ExpenseReports.DAL.DAO __da;

            /// <summary>
            /// Serialization proxy around an XmlDocument. It is repointed at steps 15, 27, 46 and
            /// 63 and set to null at step 69.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"doc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;

            /// <summary>
            /// Token read from SOAP.UserDefined at step 12. It is passed to UpdateTask and CutCheck
            /// and set to null at step 69.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"authToken")]
            internal string __authToken;

            /// <summary>
            /// The WSHelper instance, created at step 8, used for UpdateTask and CutCheck, and
            /// cleared at step 69.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"WSUtility")]
            internal EllaVio.ExpenseReports.Utility.WSHelper __WSUtility;

            public __AuthorizeReport_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"AuthorizeReport") {
            }

            /// <summary>
            /// Index 1, matching its slot in _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }

            /// <summary>
            /// Returns true for CombineParentCommit, so the root context sees this scope as
            /// combining its commit with the parent.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }

            /// <summary>
            /// Both the initial and the final segment are segment 1.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return _service._segments[1];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return _service._segments[1];
                }
            }

            /// <summary>
            /// -1: no compensation segment.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }

            /// <summary>
            /// Runs Finally and returns false, the same as the root context's OnError.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
    }
}
