// Stand-in for the smsapi client library: namespaces the main program names in its using lines only
// (nothing of them is used; once those using lines are deleted this file can go).
namespace smsapi { internal static class NamespaceMarker { } }
namespace smsapi.Amqp { internal static class NamespaceMarker { } }
namespace smsapi.Api { internal static class NamespaceMarker { } }
namespace smsapi.Api.Action.Format { internal static class NamespaceMarker { } }
namespace smsapi.Api.Action.Hlr { internal static class NamespaceMarker { } }
namespace smsapi.Api.Action.Mms { internal static class NamespaceMarker { } }
namespace smsapi.Api.Action.Personalization { internal static class NamespaceMarker { } }
namespace smsapi.Api.Action.Pro { internal static class NamespaceMarker { } }
namespace smsapi.Api.Action.Sms { internal static class NamespaceMarker { } }
namespace smsapi.Api.Action.Vms { internal static class NamespaceMarker { } }
namespace smsapi.Api.Proxy { internal static class NamespaceMarker { } }
namespace smsapi.Api.Response { internal static class NamespaceMarker { } }
namespace smsapi.Client { internal static class NamespaceMarker { } }
namespace smsapi.Client.Curl { internal static class NamespaceMarker { } }
namespace smsapi.Responses { internal static class NamespaceMarker { } }
namespace smsapi.api { internal static class NamespaceMarker { } }
namespace smsapi.api.action.sms { internal static class NamespaceMarker { } }
namespace smsapi.api.response { internal static class NamespaceMarker { } }
namespace smsapi.client { internal static class NamespaceMarker { } }
namespace smsapi.exception { internal static class NamespaceMarker { } }
