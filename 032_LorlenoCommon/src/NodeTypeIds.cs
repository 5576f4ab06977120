/*
 * String constants naming node types for BizTalk artifacts and Windows servers. Each value is a
 * domain prefix plus a hyphenated form of the field name. Because they are const, the values are
 * baked into callers at compile time, so other assemblies keep the old strings until they are
 * rebuilt.
 */
namespace Lorleno.Common
{
    public static class NodeTypeIds
    {
        public static class BizTalk
        {
            public const string Application = "lorleno.bts.application";
            public const string Assembly = "lorleno.bts.assembly";
            /// <summary>
            /// BizTalkGroup and Group are separate constants with different strings, biztalk-group
            /// and group, so they must not be treated as the same type.
            /// </summary>
            public const string BizTalkGroup = "lorleno.bts.biztalk-group";
            /// <summary>
            /// Dynamic ports have type names of their own, apart from SendPort and SendReceivePort.
            /// </summary>
            public const string DynamicSendPort = "lorleno.bts.dynamic-send-port";
            public const string DynamicSendReceivePort = "lorleno.bts.dynamic-send-receive-port";
            public const string Group = "lorleno.bts.group";
            /// <summary>
            /// lorleno.bts.host-instance is also the HostInstance stat group name.
            /// </summary>
            public const string Host = "lorleno.bts.host";
            public const string HostInstance = "lorleno.bts.host-instance";
            public const string MessageType = "lorleno.bts.message-type";
            /// <summary>
            /// MessageTypeLocation is a separate node type, and its string starts with
            /// MessageType's string, so prefix matching would join the two.
            /// </summary>
            public const string MessageTypeLocation = "lorleno.bts.message-type-location";
            public const string Orchestration = "lorleno.bts.orchestration";
            public const string OrchestrationReceivePort = "lorleno.bts.orchestration-receive-port";
            public const string OrchestrationSendPort = "lorleno.bts.orchestration-send-port";
            /// <summary>
            /// Adapters, locations and pipelines are split by direction into receive and send
            /// types.
            /// </summary>
            public const string ReceiveAdapter = "lorleno.bts.receive-adapter";
            public const string ReceiveLocation = "lorleno.bts.receive-location";
            public const string ReceivePipeline = "lorleno.bts.receive-pipeline";
            public const string ReceivePort = "lorleno.bts.receive-port";
            public const string ReceiveSendPort = "lorleno.bts.receive-send-port";
            public const string SendAdapter = "lorleno.bts.send-adapter";
            public const string SendLocation = "lorleno.bts.send-location";
            public const string SendPipeline = "lorleno.bts.send-pipeline";
            public const string SendPort = "lorleno.bts.send-port";
            public const string SendPortGroup = "lorleno.bts.send-port-group";
            public const string SendReceivePort = "lorleno.bts.send-receive-port";
            /// <summary>
            /// lorleno.bts.server differs from Windows.Server only in its domain prefix, so the two
            /// must not be matched by suffix.
            /// </summary>
            public const string Server = "lorleno.bts.server";
        }

        /// <summary>
        /// lorleno.win.server is also the Server stat group name, so a lookup must know which
        /// catalogue a string belongs to.
        /// </summary>
        public static class Windows
        {
            public const string Server = "lorleno.win.server";
        }
    }
}
