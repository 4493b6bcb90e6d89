/*
 * Exception type whose only constructor requires both a message and an inner exception.
 */
using System;

namespace MobilnyStudent.Core.Exceptions;

public class NetworkAccessException(string message, Exception innerException)
    : Exception(message, innerException);
