using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.SixPayNet {
    [GeneratedCode("wsdl", "2.0.50727.3038")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class getShipmentListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal getShipmentListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public ShipmentListMsgReply Result {
            get {
                RaiseExceptionIfNecessary();
                return (ShipmentListMsgReply)results[0];
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class getShipmentContentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal getShipmentContentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public ShipmentContentMsgReply Result {
            get {
                RaiseExceptionIfNecessary();
                return (ShipmentContentMsgReply)results[0];
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class takeShipmentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal takeShipmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public ShipmentDeliveryMsgReply Result {
            get {
                RaiseExceptionIfNecessary();
                return (ShipmentDeliveryMsgReply)results[0];
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class pingCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal pingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public PingMsgReply Result {
            get {
                RaiseExceptionIfNecessary();
                return (PingMsgReply)results[0];
            }
        }
    }
}
