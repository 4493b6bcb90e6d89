/*
 * Data-free exception type, distinguished from other exceptions only by its type.
 */
using System;

namespace MobilnyStudent.Core.Exceptions;

public class RefreshTokenExpiredException : Exception;
