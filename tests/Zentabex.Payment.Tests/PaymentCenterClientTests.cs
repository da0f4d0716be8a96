/*
 * Tests each call of PaymentCenterHttpClient and the WechatJsPay extension without a network: the
 * method, full URL and JSON body sent, and how the answer is parsed. Client builds a container
 * whose HttpClients all send through one RecordingHandler. That handler keeps the last request
 * with its parsed body and returns the canned Answer. A test sets Answer before the call when it
 * needs Data, then checks with AssertSent and handler.Body. Enums are expected in the body as
 * numbers.
 */
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using PaymentCenterClient;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using Zentabex.Infrastructure.Service;
using Zentabex.Payment.ClientExtension;
using Zentabex.Payment.Enum;
using Zentabex.Payment.Request;

// The base address is static for the whole process, so the tests that set it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zentabex.Payment.Tests
{
    public class PaymentCenterClientTests
    {
        /// <summary>
        /// Ends with a slash, and expected URLs are this address followed directly by the route, so
        /// the client must join them without doubling it.
        /// </summary>
        const string Address = "http://127.0.0.1:5080/";

        /// <summary>
        /// Records the request that a client sends and answers it with a fixed body.
        /// </summary>
        class RecordingHandler : HttpMessageHandler
        {
            /// <summary>
            /// A default answer without Data is enough for tests that check only the code; the
            /// tests read 10000 as C_SUCCESS.
            /// </summary>
            public string Answer = "{\"Code\":10000,\"Message\":\"ok\"}";
            /// <summary>
            /// Only the latest request is kept. Body stays null for a request without content, such
            /// as the QueryOrder GET.
            /// </summary>
            public HttpRequestMessage Request;
            public JObject Body;

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                Request = request;
                if (request.Content != null)
                {
                    // Parsed so tests can index fields by their JSON names; a body that is not
                    // JSON throws here.
                    Body = JObject.Parse(await request.Content.ReadAsStringAsync());
                }
                return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(Answer, Encoding.UTF8, "application/json") };
            }
        }

        /// <summary>
        /// xUnit makes a new class instance for each test, so every test starts with a fresh
        /// handler and the default Answer.
        /// </summary>
        readonly RecordingHandler handler = new RecordingHandler();
        ServiceProvider provider;

        /// <summary>
        /// Builds a fresh container for the given address. The provider is kept so a test can reach
        /// the same IHttpClientFactory.
        /// </summary>
        PaymentCenterHttpClient Client(string address = Address)
        {
            var services = new ServiceCollection();
            services.AddPaymentCenterClient(address);
            // Makes every HttpClient the factory builds use the shared recording handler as its
            // primary handler, so no request leaves the process.
            services.ConfigureHttpClientDefaults(b => b.ConfigurePrimaryHttpMessageHandler(() => handler));
            provider = services.BuildServiceProvider();
            return provider.GetRequiredService<PaymentCenterHttpClient>();
        }

        void AssertSent(HttpMethod method, string url)
        {
            Assert.Equal(method, handler.Request.Method);
            Assert.Equal(url, handler.Request.RequestUri.AbsoluteUri);
        }

        [Fact]
        public async Task QrPayCreateOrderPostsTheOrderAndParsesTheCode()
        {
            handler.Answer = "{\"Code\":10000,\"Message\":\"ok\",\"Data\":{\"CodeUrl\":\"pay://1/A1\",\"CodeImgUrl\":\"img/A1\"}}";
            var result = await Client().QrPayCreateOrder(new QrPayCreateOrderRequest { OrderId = "A1", TotalFee = 100, Body = "Course", TargetPlatform = TargetPlatform.Alipay, TenantId = 3 });
            AssertSent(HttpMethod.Post, Address + "api/paymentcenter/v1/QrPay/CreateOrder");
            Assert.Equal("A1", (string)handler.Body["OrderId"]);
            Assert.Equal(100, (int)handler.Body["TotalFee"]);
            // TargetPlatform.Alipay goes out as 2. PaymentType is never set on the request, yet
            // the body must carry OnlinePayWechart.
            Assert.Equal(2, (int)handler.Body["TargetPlatform"]);
            Assert.Equal((int)PaymentType.OnlinePayWechart, (int)handler.Body["PaymentType"]);
            Assert.Equal(3, (int)handler.Body["TenantId"]);
            Assert.Equal(ResultCode.C_SUCCESS, result.Code);
            Assert.Equal("ok", result.Message);
            Assert.Equal("pay://1/A1", result.Data.CodeUrl);
            Assert.Equal("img/A1", result.Data.CodeImgUrl);
        }

        [Fact]
        public async Task SwipeCardCreateOrderSendsTheAuthCode()
        {
            var result = await Client().SwipeCardCreateOrder(new SwipeCardCreateOrderRequest { OrderId = "S1", AuthCode = "134567", TotalFee = 5 });
            AssertSent(HttpMethod.Post, Address + "api/paymentcenter/v1/SwipeCard/CreateOrder");
            Assert.Equal("134567", (string)handler.Body["AuthCode"]);
            Assert.Equal("S1", (string)handler.Body["OrderId"]);
            Assert.Equal(ResultCode.C_SUCCESS, result.Code);
        }

        [Fact]
        public async Task CreatePosOrderPushesTheOrder()
        {
            // An error answer: the client is expected to return it in the result rather than
            // throw, and it still sends the empty OrderId.
            handler.Answer = "{\"Code\":10002,\"Message\":\"OrderId is empty\"}";
            var result = await Client().CreatePosOrder(new EPayCreateOrderRequest { OrderId = "", PaymentType = PaymentType.OnlinePosCredit });
            AssertSent(HttpMethod.Post, Address + "api/paymentcenter/v1/EPay/PushOrder");
            Assert.Equal(90, (int)handler.Body["PaymentType"]);
            Assert.Equal(ResultCode.C_PARAM_ERROR, result.Code);
            Assert.Equal("OrderId is empty", result.Message);
        }

        [Fact]
        public async Task CreateOffLinePaySuccessedRecordSendsItsMqttMessages()
        {
            var request = new CreateOffLinePaySuccessedRecordRequest { OrderId = "F1", TotalFee = 300, PaymentType = PaymentType.OfflinePayCash, FromPos = true };
            // The request is added to without assigning MqttMessages, so the request must create
            // the list itself; the list goes out as an array of Topic and Payload objects.
            request.MqttMessages.Add(new MqttMessage { Topic = "door/1", Payload = "open" });
            var result = await Client().CreateOffLinePaySuccessedRecord(request);
            AssertSent(HttpMethod.Post, Address + "api/paymentcenter/v1/Payment/CreateOffLinePaySuccessedRecord");
            Assert.Equal(10, (int)handler.Body["PaymentType"]);
            Assert.True((bool)handler.Body["FromPos"]);
            Assert.Equal("door/1", (string)handler.Body["MqttMessages"][0]["Topic"]);
            Assert.Equal("open", (string)handler.Body["MqttMessages"][0]["Payload"]);
            Assert.Equal(ResultCode.C_SUCCESS, result.Code);
        }

        [Fact]
        public async Task SingleDaiFuSendsThePayout()
        {
            var result = await Client().SingleDaiFu(new SingleDaiFuRequest { OrderId = "D1", AccName = "Li", AccNo = "6222", Amount = 1000, Purpose = "refund" });
            AssertSent(HttpMethod.Post, Address + "api/paymentcenter/v1/ZhongXin/DaiFu/SingleDaiFu");
            Assert.Equal("6222", (string)handler.Body["AccNo"]);
            Assert.Equal(1000, (int)handler.Body["Amount"]);
            Assert.Equal("refund", (string)handler.Body["Purpose"]);
            Assert.Equal(ResultCode.C_SUCCESS, result.Code);
        }

        [Fact]
        public async Task QueryOrderEscapesTheOrderNumberAndParsesTheStatus()
        {
            handler.Answer = "{\"Code\":10000,\"Message\":\"ok\",\"Data\":{\"PaymentStatus\":20,\"PayType\":70,\"PaymentMessage\":\"OkPay\"}}";
            // Every special character must be escaped: space as %20, & as %26, = as %3D, # as %23
            // and + as %2B. Unescaped, & would start a second parameter b=2 and # a fragment, so
            // the server would see orderNo as A 1.
            var result = await Client().QueryOrder("A 1&b=2#+");
            AssertSent(HttpMethod.Get, Address + "api/paymentcenter/v1/Payment/QueryOrder?orderNo=A%201%26b%3D2%23%2B");
            // The test expects status 20 and type 70 to parse as OkPay and OnlinePayWechart.
            Assert.Equal(PaymentStatus.OkPay, result.Data.PaymentStatus);
            Assert.Equal(PaymentType.OnlinePayWechart, result.Data.PayType);
            Assert.Equal("OkPay", result.Data.PaymentMessage);
        }

        [Fact]
        public async Task WechatJsPayCreateOrderParsesThePayInfo()
        {
            // Called only to set up provider with the recording handler. The Wechat call goes
            // through a ServiceHttpClient, whose base address is given without a trailing slash.
            Client();
            handler.Answer = "{\"Code\":10000,\"Message\":\"ok\",\"Data\":{\"PayInfo\":\"wx1:W1\"}}";
            var client = new ServiceHttpClient(provider.GetRequiredService<IHttpClientFactory>(), "http://127.0.0.1:5080");
            var result = await client.WechatJsPayCreateOrder(new WechatJsPayCreateOrderRequest { OrderId = "W1", AppId = "wx1", UserOpenId = "o1", PayEnvironment = PayEnvironment.H5 });
            AssertSent(HttpMethod.Post, Address + "api/paymentcenter/v1/WechatJsPay/CreateOrder");
            Assert.Equal("wx1", (string)handler.Body["AppId"]);
            Assert.Equal(2, (int)handler.Body["PayEnvironment"]);
            Assert.Equal(ResultCode.C_SUCCESS, result.Code);
            Assert.Equal("wx1:W1", result.Data.PayInfo);
        }

        [Fact]
        public async Task AnEmptyAddressFallsBackToThePaymentCenterService()
        {
            await Client("").SwipeCardCreateOrder(new SwipeCardCreateOrderRequest { OrderId = "S2" });
            AssertSent(HttpMethod.Post, "http://paymentcenter/api/paymentcenter/v1/SwipeCard/CreateOrder");
        }
    }
}
