/*
 * Marker exception that carries no extra data; its type alone carries the meaning.
 */
using System;

namespace MobilnyStudent.Core.Exceptions;

public class NoLicenceException : Exception;
