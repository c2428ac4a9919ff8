/*
 * Checks the Response types. Conversions between untyped and typed responses keep the error, the
 * warning and the change number. A result that does not fit the target type becomes the default
 * value instead of throwing. The text form and IsOK depend on the error alone. The client's
 * ApiService.ToResponse maps a service reply to client codes and throws TryItAgain only on a first
 * attempt.
 */
using WcfServiceLibrary;
using Xunit;
using Wcf = TortaTec.WcfService;

namespace Tests.Rules
{
    public class ResponseRules
    {
        [Fact]
        public void ConversionsKeepErrorAndSwallowAFailedResultCast()
        {
            Response plain = new Response { Result = "text", ChangeNumber = 5, Error = new Error { Code = ErrorCode.NotFound } };
            // "text" cannot become an int, so Result falls back to 0, while Error and ChangeNumber
            // (5) carry over.
            Response<int> number = plain;
            Assert.Equal(0, number.Result);
            Assert.Equal(ErrorCode.NotFound, number.Error.Code);
            Assert.Equal(5, number.ChangeNumber);

            // Renamed puts its argument in the warning and leaves Result null through the
            // conversion to Response<Item>.
            Response<Item> item = Response<object>.Renamed("b");
            Assert.Null(item.Result);
            Assert.Equal(ErrorCode.Renamed, item.Warning.Code);

            var items = new[] { new Item { Id = "1" } };
            Response back = new Response<Item[]> { Result = items, Warning = new Error { Code = ErrorCode.RequiredRefresh } };
            // Converting back to the untyped Response keeps the same array instance, not a copy.
            Assert.Same(items, back.Result);
            Assert.Equal(ErrorCode.RequiredRefresh, back.Warning.Code);
        }

        [Fact]
        public void IsOKAndToStringFollowOnlyTheError()
        {
            Assert.Equal("=OK(ChangeNumber: 3, Result<True>)", new Response<bool> { ChangeNumber = 3, Result = true }.ToString());

            var renamed = Response<Item>.Renamed("b");
            // A warning alone leaves IsOK true and appears in the text after the change number.
            Assert.True(renamed.IsOK);
            Assert.Equal("=OK(ChangeNumber: 0, Warning: { Code:Renamed, Message:b })", renamed.ToString());

            var items = new Response<Item[]> { Result = new[] { new Item { Id = "1", DisplayName = "a", Version = 7 }, new Item { Id = "2", DisplayName = "b", Version = 8 } } };
            // An Item array is summarised by count and by per-field lists in order.
            Assert.Equal("=OK(ChangeNumber: 0, Result<Item[]>: { Count:2 Id:[1,2], Name:[a,b], Version:[7,8] })", items.ToString());

            var notFound = Response<Item>.NotFound;
            Assert.False(notFound.IsOK);
            // Only the prefix is pinned, so the default NotFound message text is free to change.
            Assert.StartsWith("=ERROR(ChangeNumber: 0, Error: { Code:NotFound, Message:", notFound.ToString());
        }

        [Fact]
        public void ClientToResponseThrowsTryItAgainOnlyOnTheFirstAttempt()
        {
            var service = new TortaTec.ApiService();
            var reply = new Wcf.Response { ChangeNumber = 4, Error = new Wcf.Error { Code = Wcf.ErrorCode.TryItAgain, Message = "again" } };
            // With no second argument, a TryItAgain reply throws TryItAgainException instead of
            // returning.
            Assert.Throws<TortaTec.TryItAgainException>(() => service.ToResponse(reply));

            // Passing false returns the TryItAgain error as a response, keeping ChangeNumber 4.
            var second = service.ToResponse(reply, false);
            Assert.Equal(TortaTec.ErrorCode.TryItAgain, second.Error.Code);
            Assert.Equal(4, second.ChangeNumber);

            // A service warning is mapped to the client's Renamed code without affecting IsOK.
            var renamed = service.ToResponse(new Wcf.Response { Warning = new Wcf.Error { Code = Wcf.ErrorCode.Renamed, Message = "b" } });
            Assert.True(renamed.IsOK);
            Assert.Equal(TortaTec.ErrorCode.Renamed, renamed.Warning.Code);
        }
    }
}
