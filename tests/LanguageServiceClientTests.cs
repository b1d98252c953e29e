namespace Yam.Microsoft.Translator.TranslatorService.Tests {
    
    /// <remarks/>
    public class StandIn : System.IDisposable {
        
        /// <remarks/>
        public const string Address = "http://localhost:8095/V2/Soap.svc";
        
        /// <summary>
        /// The host is opened when the fixture is constructed, so it is listening before any test's
        /// client is created, and it stays open until xUnit disposes the fixture after the class's
        /// last test.
        /// </summary>
        private readonly System.ServiceModel.ServiceHost host = Stubs.StandInService.Open(Address);
        
        /// <remarks/>
        public void Dispose() {
            this.host.Close();
        }
    }
    
    /// <remarks/>
    public class LanguageServiceClientTests : Xunit.IClassFixture<StandIn>, System.IDisposable {
        
        /// <summary>
        /// Any non-empty id passes here; only the empty id is refused, as EmptyAppIdIsRefused
        /// checks.
        /// </summary>
        private const string AppId = "test-app";
        
        /// <summary>
        /// Binding and address are given explicitly, so this client does not depend on the
        /// configuration file, unlike the clients in ClientFromConfiguration.
        /// </summary>
        private readonly LanguageServiceClient client = new LanguageServiceClient(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(StandIn.Address));
        
        /// <remarks/>
        public void Dispose() {
            // Abort tears the channel down without a graceful close, so disposal does not throw
            // even if a test left the channel faulted.
            this.client.Abort();
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void Translate() {
            Xunit.Assert.Equal("Hallo welt!", this.client.Translate(AppId, "Hello world!", "en", "de", "text/plain", "general"));
            // An empty source language makes the service detect it, here French.
            Xunit.Assert.Equal("Hello le world", this.client.Translate(AppId, "Bonjour le monde", "", "en", "text/plain", "general"));
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void TranslateArray() {
            TranslateArrayResponse[] responses = this.client.TranslateArray(AppId, new string[] { "Good morning. Hello!", "Thanks" }, "en", "fr", new TranslateOptions { State = "s1" });
            Xunit.Assert.Equal(new string[] { "Bon matin. Bonjour!", "Merci" }, System.Array.ConvertAll(responses, r => r.TranslatedText));
            // Lengths are in characters and cover the whole input: "Good morning. " is 14 and
            // "Hello!" is 6, totalling the 20 characters of the first text.
            Xunit.Assert.Equal(new int[] { 14, 6 }, responses[0].OriginalTextSentenceLengths);
            // Likewise "Bon matin. " is 11 and "Bonjour!" is 8 in the translated text.
            Xunit.Assert.Equal(new int[] { 11, 8 }, responses[0].TranslatedTextSentenceLengths);
            Xunit.Assert.Equal("en", responses[1].From);
            Xunit.Assert.Equal("s1", responses[1].State);
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void TranslateArray2() {
            TranslateArray2Response response = this.client.TranslateArray2(AppId, new string[] { "Hello, world" }, "en", "de", null)[0];
            Xunit.Assert.Equal("Hallo, welt", response.TranslatedText);
            // Each pair maps a source character span to a target span with inclusive indexes:
            // "Hello" at 0 to 4 becomes "Hallo" at 0 to 4, and "world" at 7 to 11 becomes "welt"
            // at 7 to 10.
            Xunit.Assert.Equal("0:4-0:4 7:11-7:10", response.Alignment);
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void Detect() {
            Xunit.Assert.Equal("fr", this.client.Detect(AppId, "Bonjour mon ami"));
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void DetectArray() {
            // Text whose language cannot be detected yields an empty string in its slot rather
            // than dropping it, so the result stays aligned with the input.
            Xunit.Assert.Equal(new string[] { "de", "en", "" }, this.client.DetectArray(AppId, new string[] { "Hallo Welt", "the good dog", "xyz" }));
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void BreakSentences() {
            // Each length includes the trailing space: "One. " is 5, "Two!! " is 6 and "Three" is
            // 5, summing to the 16 characters of the input.
            Xunit.Assert.Equal(new int[] { 5, 6, 5 }, this.client.BreakSentences(AppId, "One. Two!! Three", "en"));
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void GetLanguagesForTranslate() {
            Xunit.Assert.Equal(new string[] { "en", "de", "fr" }, this.client.GetLanguagesForTranslate(AppId));
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void GetLanguagesForSpeak() {
            Xunit.Assert.Equal(new string[] { "en", "de", "fr" }, this.client.GetLanguagesForSpeak(AppId));
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void GetLanguageNames() {
            Xunit.Assert.Equal(new string[] { "German", "French" }, this.client.GetLanguageNames(AppId, "en", new string[] { "de", "fr" }));
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void AddTranslationThenGetTranslations() {
            this.client.AddTranslation(AppId, "Hello friend", "Servus Freund", "en", "de", 9, "text/plain", "general", "tester", null);
            this.client.AddTranslation(AppId, "Hello friend", "Servus Freund", "en", "de", 8, "text/plain", "general", "tester", null);
            GetTranslationsResponse response = this.client.GetTranslations(AppId, "Hello friend", "en", "de", 5, new TranslateOptions { State = "s2" });
            // The user-added entry is expected to rank ahead of the machine translation.
            Xunit.Assert.Equal(new string[] { "Servus Freund", "Hallo freund" }, System.Array.ConvertAll(response.Translations, m => m.TranslatedText));
            // Adding the same pair twice merges into one entry with a count of 2 and the rating
            // from the later call, 8, rather than the first call's 9.
            Xunit.Assert.Equal(2, response.Translations[0].Count);
            Xunit.Assert.Equal(8, response.Translations[0].Rating);
            Xunit.Assert.Equal("Hello friend", response.Translations[1].MatchedOriginalText);
            Xunit.Assert.Equal("s2", response.State);
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void AddTranslationArrayThenGetTranslationsArray() {
            Translation[] translations = new Translation[] {
                new Translation { OriginalText = "Good dog", TranslatedText = "Braver Hund", Rating = 6 },
                new Translation { OriginalText = "Cat", TranslatedText = "Mieze", Rating = 3 } };
            this.client.AddTranslationArray(AppId, translations, "en", "de", null);
            GetTranslationsResponse[] responses = this.client.GetTranslationsArray(AppId, new string[] { "Good dog", "Cat" }, "en", "de", 1, null);
            Xunit.Assert.Equal("Braver Hund", System.Linq.Enumerable.Single(responses[0].Translations).TranslatedText);
            // With a maximum of one result per text, the expected answer for "Cat" is "Katze"
            // rather than the stored "Mieze" rated 3.
            Xunit.Assert.Equal("Katze", System.Linq.Enumerable.Single(responses[1].Translations).TranslatedText);
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void Speak() {
            Xunit.Assert.Equal("http://localhost:8095/V2/Speak?text=Hello%20world%21&language=en&format=audio%2Fwav", this.client.Speak(AppId, "Hello world!", "en", "audio/wav", null));
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void GetAppIdTokenServesAsAppId() {
            string token = this.client.GetAppIdToken(AppId, 1, 5, 600);
            // The token is Base64 of a query string that echoes the app id and rating limits; only
            // the prefix is checked because the expiry value varies.
            Xunit.Assert.StartsWith("appId=test-app&minRatingRead=1&maxRatingWrite=5&expires=", System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(token)));
            // The token is then accepted wherever an app id is expected.
            Xunit.Assert.Equal("de", this.client.Detect(token, "Guten Morgen"));
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void BeginEndForm() {
            Xunit.Assert.Equal("Bon chien", this.client.EndTranslate(this.client.BeginTranslate(AppId, "Good dog", "en", "fr", "text/plain", "general", null, null)));
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void AsyncFormRaisesCompletedWithResultAndUserState() {
            TranslateCompletedEventArgs args = Completed<TranslateCompletedEventArgs>(handler => this.client.TranslateCompleted += handler, () => this.client.TranslateAsync(AppId, "Good dog", "en", "fr", "text/plain", "general", "state"));
            Xunit.Assert.Equal("Bon chien", args.Result);
            Xunit.Assert.Equal("state", args.UserState);
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void EmptyAppIdIsRefused() {
            Xunit.Assert.Equal("The appId is empty.", Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => this.client.Detect("", "Hello")).Message);
            DetectCompletedEventArgs args = Completed<DetectCompletedEventArgs>(handler => this.client.DetectCompleted += handler, () => this.client.DetectAsync("", "Hello"));
            Xunit.Assert.IsAssignableFrom<System.ServiceModel.FaultException>(args.Error);
            // Reading Result after a failed call throws rather than returning a default, so
            // callers must check Error first.
            Xunit.Assert.Throws<System.Reflection.TargetInvocationException>(() => args.Result);
        }
        
        /// <remarks/>
        [Xunit.Fact]
        public void ClientFromConfiguration() {
            // The parameterless constructor takes its binding and endpoint from the application
            // configuration file, so this test fails if that file lacks a matching client
            // endpoint.
            LanguageServiceClient configured = new LanguageServiceClient();
            Xunit.Assert.Equal("en", configured.Detect(AppId, "Hello"));
            configured.Abort();
            // Selects the configured endpoint by name instead of the default one.
            configured = new LanguageServiceClient("BasicHttpBinding_LanguageService");
            Xunit.Assert.Equal("de", configured.Detect(AppId, "Danke"));
            configured.Abort();
        }
        
        /// <summary>
        /// Turns an event-based async call into a blocking one that returns the completed event's
        /// arguments.
        /// </summary>
        private static T Completed<T>(System.Action<System.EventHandler<T>> subscribe, System.Action start) where T : System.EventArgs {
            T completed = null;
            using (System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false)) {
                // The handler is attached before start runs so a completion raised immediately is
                // not missed; completed is assigned before Set, so it is visible once WaitOne
                // returns.
                subscribe((sender, e) => { completed = e; done.Set(); });
                start();
                // Fails the test if no completion arrives within ten seconds instead of hanging.
                Xunit.Assert.True(done.WaitOne(10000));
            }
            return completed;
        }
    }
}
