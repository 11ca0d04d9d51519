namespace VCUtils.Throw
{
    /// <summary>Throws a System.ServiceModel.FaultException with the message when its condition holds.</summary>
    public static class FaultException
    {
        public static void If(bool condition, string message)
        {
            if (condition)
                Now(message);
        }

        public static void IfNull(object value, string message)
        {
            If(value == null, message);
        }

        public static void IfNotNull(object value, string message)
        {
            If(value != null, message);
        }

        public static void Now(string message)
        {
            throw new System.ServiceModel.FaultException(message);
        }
    }

    /// <summary>
    /// Throws a FaultException carrying the fault code when its condition holds; the code is
    /// encoded as an XML name, as a SOAP fault code must be.
    /// </summary>
    public class FaultExceptionWithFaultCode
    {
        private readonly string _code;

        public FaultExceptionWithFaultCode(string code)
        {
            _code = code;
        }

        public FaultExceptionWithFaultCode If(bool condition, string message)
        {
            if (condition)
                throw new System.ServiceModel.FaultException(new System.ServiceModel.FaultReason(message), new System.ServiceModel.FaultCode(System.Xml.XmlConvert.EncodeLocalName(_code)));
            return this;
        }

        public FaultExceptionWithFaultCode IfNull(object value, string message)
        {
            return If(value == null, message);
        }
    }

    /// <summary>Throws a System.ArgumentException with the message when its condition holds.</summary>
    public static class ArgumentException
    {
        public static void If(bool condition, string message)
        {
            if (condition)
                throw new System.ArgumentException(message);
        }
    }
}
