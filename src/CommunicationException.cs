/*
 * Declares four exception types that only pass their message to Exception. DeviceComm raises
 * CommunicationException for errors the device reports, bad checksums, echo timeouts and write
 * timeouts.
 */
using System;

namespace PrisaTia
{
    class ConversionException : Exception
    {
        public ConversionException(string error) : base(error)
        {
        }
    }

    class ProductNotSupportedException : Exception
    {
        public ProductNotSupportedException(string error) : base(error)
        {
        }
    }

    class CommunicationException : Exception
    {
        public CommunicationException(string error) : base(error)
        {
        }
    }

    class ProductNotLoadedException : Exception
    {
        public ProductNotLoadedException(string error) : base(error)
        {
        }
    }
}
