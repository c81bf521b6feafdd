/*
 * Exception type that carries no message or data of its own.
 */
using System;

public class ReceiveException : Exception
{
    public ReceiveException()
    {
    }
}
