/*
 * Checks how library exceptions reach the interface: each subtype maps to a fixed type code in its
 * handler, and the serialized handler is JSON with Type, Message and StackTrace fields.
 */
using com.evrivo.lib.parametrages.Commons.Enum;
using com.evrivo.lib.parametrages.Commons.Exceptions;
using com.evrivo.lib.parametrages.Commons.Handler;
using Newtonsoft.Json.Linq;
using Xunit;

namespace com.evrivo.lib.parametrages.Tests;

public class ExceptionsTests
{
    [Fact]
    public void UneErreurLanceeArriveALInterfaceEnJson()
    {
        // The exception is really thrown so that its stack trace gets set and contains this test
        // method's name.
        var erreur = Assert.Throws<ParametrableUniqueFieldException>(
            (Action)(() => throw new ParametrableUniqueFieldException("Nom déjà utilisé")));

        var json = JObject.Parse(erreur.GetSerializedHandler());

        Assert.Equal(2, (int)json["Type"]!);
        Assert.Equal("Nom déjà utilisé", (string)json["Message"]!);
        Assert.Contains(nameof(UneErreurLanceeArriveALInterfaceEnJson), (string)json["StackTrace"]!);
    }

    [Fact]
    public void ChaqueExceptionPorteSonType()
    {
        var interne = new InvalidOperationException("cause");
        // Exceptions built from an inner exception report the inner message, here "cause", while
        // the others report their own message.
        Assert.Equal(new[]
        {
            (EParameterExceptionType.Internal, "a"), (EParameterExceptionType.Config, "cause"),
            (EParameterExceptionType.Database, "cause"), (EParameterExceptionType.Delete, "d"),
            (EParameterExceptionType.Required, "r"),
        }, new ParametrableException[]
        {
            new ParametrableInternalException("a"), new ParametrableConfigurationException(interne),
            new ParametrableDatabaseException(interne), new ParametrableDeleteException("d"),
            new ParametrableRequiredException(new List<string> { "Nom" }, "r"),
        }.Select(e => (e.GetHandler().Type, e.GetHandler().Message)));
        // A required-field error serializes with type code 7, while a unique-field error uses 2.
        Assert.Equal(7, (int)JObject.Parse(new ParametrableRequiredException("r").GetSerializedHandler())["Type"]!);
        // This exception is never thrown, so the stack trace in its handler is null.
        Assert.Null(new ParametrableDeleteException("d").GetHandler().StackTrace);

        var handler = new ParametrableExceptionHandler { Type = EParameterExceptionType.Network, Message = "m" };
        Assert.Same(handler, new ParametrableFrontException(handler).ExceptionHandler);
    }
}
