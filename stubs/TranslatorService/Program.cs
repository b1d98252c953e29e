// Stands in for the Microsoft Translator V2 SOAP service, which is retired and can't be reached here:
// a small service hosted by Mono's ServiceHost on BasicHttpBinding, whose every answer is computed
// from the request with a small English, German and French word table. It makes no sound and checks
// no account: it only refuses an empty appId.
namespace Yam.Microsoft.Translator.TranslatorService.Stubs {
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://api.microsofttranslator.com/V2", Name="LanguageService")]
    public interface ILanguageService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        void AddTranslation(string appId, string originalText, string translatedText, string from, string to, int rating, string contentType, string category, string user, string uri);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        int[] BreakSentences(string appId, string text, string language);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string Detect(string appId, string text);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string[] DetectArray(string appId, string[] texts);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string GetAppIdToken(string appId, int minRatingRead, int maxRatingWrite, int expireSeconds);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string[] GetLanguageNames(string appId, string locale, string[] languageCodes);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string[] GetLanguagesForSpeak(string appId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string[] GetLanguagesForTranslate(string appId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        GetTranslationsResponse GetTranslations(string appId, string text, string from, string to, int maxTranslations, TranslateOptions options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string Translate(string appId, string text, string from, string to, string contentType, string category);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        void AddTranslationArray(string appId, Translation[] translations, string from, string to, TranslateOptions options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        GetTranslationsResponse[] GetTranslationsArray(string appId, string[] texts, string from, string to, int maxTranslations, TranslateOptions options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string Speak(string appId, string text, string language, string format, string options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        TranslateArrayResponse[] TranslateArray(string appId, string[] texts, string from, string to, TranslateOptions options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        TranslateArray2Response[] TranslateArray2(string appId, string[] texts, string from, string to, TranslateOptions options);
    }
    
    /// <remarks/>
    // Mono's dispatcher sends a thrown FaultException's reason only with exception details included.
    [System.ServiceModel.ServiceBehaviorAttribute(IncludeExceptionDetailInFaults=true)]
    public class StandInService : ILanguageService {
        
        private static readonly string[] Languages = new string[] { "en", "de", "fr" };
        
        // One row a word, in the order of Languages.
        private static readonly string[][] Words = new string[][] {
            new string[] { "hello", "hallo", "bonjour" },
            new string[] { "world", "welt", "monde" },
            new string[] { "good", "gut", "bon" },
            new string[] { "morning", "morgen", "matin" },
            new string[] { "cat", "katze", "chat" },
            new string[] { "dog", "hund", "chien" },
            new string[] { "house", "haus", "maison" },
            new string[] { "water", "wasser", "eau" },
            new string[] { "book", "buch", "livre" },
            new string[] { "friend", "freund", "ami" },
            new string[] { "thanks", "danke", "merci" },
            new string[] { "yes", "ja", "oui" } };
        
        private static readonly System.Text.RegularExpressions.Regex WordPattern = new System.Text.RegularExpressions.Regex(@"\p{L}+");
        
        private static readonly System.Text.RegularExpressions.Regex SentencePattern = new System.Text.RegularExpressions.Regex(@"[^.!?]*[.!?]+\s*|[^.!?]+\z");
        
        // The added translations by (from, to, original text).
        private static readonly System.Collections.Generic.Dictionary<System.Tuple<string, string, string>, System.Collections.Generic.List<TranslationMatch>> Kept = new System.Collections.Generic.Dictionary<System.Tuple<string, string, string>, System.Collections.Generic.List<TranslationMatch>>();
        
        /// <remarks/>
        public static System.ServiceModel.ServiceHost Open(string address) {
            System.ServiceModel.ServiceHost host = new System.ServiceModel.ServiceHost(typeof(StandInService));
            host.AddServiceEndpoint(typeof(ILanguageService), new System.ServiceModel.BasicHttpBinding(), address);
            host.Open();
            return host;
        }
        
        /// <remarks/>
        public static void Main(string[] args) {
            string address = args.Length > 0 ? args[0] : "http://localhost:8090/V2/Soap.svc";
            Open(address);
            System.Console.WriteLine(address);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
        
        /// <remarks/>
        public void AddTranslation(string appId, string originalText, string translatedText, string from, string to, int rating, string contentType, string category, string user, string uri) {
            Check(appId);
            // The contentType, category, user and uri arguments are ignored, and kept pairs live
            // only in this process's memory. The public service records the submitter and uri with
            // each added translation.
            Keep(originalText, translatedText, from, to, rating);
        }
        
        /// <remarks/>
        public int[] BreakSentences(string appId, string text, string language) {
            Check(appId);
            return Sentences(text);
        }
        
        /// <remarks/>
        public string Detect(string appId, string text) {
            Check(appId);
            return DetectLanguage(text);
        }
        
        /// <remarks/>
        public string[] DetectArray(string appId, string[] texts) {
            Check(appId);
            return System.Array.ConvertAll(texts, DetectLanguage);
        }
        
        /// <remarks/>
        public string GetAppIdToken(string appId, int minRatingRead, int maxRatingWrite, int expireSeconds) {
            Check(appId);
            string token = string.Format("appId={0}&minRatingRead={1}&maxRatingWrite={2}&expires={3:o}", Escape(appId), minRatingRead, maxRatingWrite, System.DateTime.UtcNow.AddSeconds(expireSeconds));
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(token));
        }
        
        /// <remarks/>
        public string[] GetLanguageNames(string appId, string locale, string[] languageCodes) {
            Check(appId);
            // The locale argument is ignored, so names always come back in English from
            // CultureInfo, and an unknown code throws CultureNotFoundException. The public service
            // gives the names in the language of locale.
            return System.Array.ConvertAll(languageCodes, code => System.Globalization.CultureInfo.GetCultureInfo(code).EnglishName);
        }
        
        /// <remarks/>
        public string[] GetLanguagesForSpeak(string appId) {
            Check(appId);
            // A fixed list of the three table columns, where the public service lists every
            // language it supports for speech.
            return Languages;
        }
        
        /// <remarks/>
        public string[] GetLanguagesForTranslate(string appId) {
            Check(appId);
            // The same three codes as for speech; the public service returns its much longer list
            // of translation languages.
            return Languages;
        }
        
        /// <remarks/>
        public GetTranslationsResponse GetTranslations(string appId, string text, string from, string to, int maxTranslations, TranslateOptions options) {
            Check(appId);
            return Ranked(text, from, to, maxTranslations, options);
        }
        
        /// <remarks/>
        public string Translate(string appId, string text, string from, string to, string contentType, string category) {
            Check(appId);
            // The contentType and category arguments are ignored, so text/html is handled like
            // plain text and words inside tags can be swapped. The public service keeps markup
            // intact for text/html.
            return Render(text, From(text, from), to, null);
        }
        
        /// <remarks/>
        public void AddTranslationArray(string appId, Translation[] translations, string from, string to, TranslateOptions options) {
            Check(appId);
            foreach (Translation translation in translations) {
                Keep(translation.OriginalText, translation.TranslatedText, from, to, translation.Rating);
            }
        }
        
        /// <remarks/>
        public GetTranslationsResponse[] GetTranslationsArray(string appId, string[] texts, string from, string to, int maxTranslations, TranslateOptions options) {
            Check(appId);
            return System.Array.ConvertAll(texts, text => Ranked(text, from, to, maxTranslations, options));
        }
        
        /// <remarks/>
        public string Speak(string appId, string text, string language, string format, string options) {
            Check(appId);
            System.Uri service = System.ServiceModel.OperationContext.Current.IncomingMessageHeaders.To;
            // The options argument is ignored, and format only shapes the link. The public
            // service's link leads to synthesized audio, but this host serves only the SOAP
            // endpoint, so nothing answers at this address.
            return new System.Uri(service, string.Format("Speak?text={0}&language={1}&format={2}", Escape(text), Escape(language), Escape(format))).AbsoluteUri;
        }
        
        /// <remarks/>
        public TranslateArrayResponse[] TranslateArray(string appId, string[] texts, string from, string to, TranslateOptions options) {
            return System.Array.ConvertAll(this.TranslateArray2(appId, texts, from, to, options), response => new TranslateArrayResponse {
                Error = response.Error,
                From = response.From,
                OriginalTextSentenceLengths = response.OriginalTextSentenceLengths,
                State = response.State,
                TranslatedText = response.TranslatedText,
                TranslatedTextSentenceLengths = response.TranslatedTextSentenceLengths });
        }
        
        /// <remarks/>
        public TranslateArray2Response[] TranslateArray2(string appId, string[] texts, string from, string to, TranslateOptions options) {
            Check(appId);
            return System.Array.ConvertAll(texts, text => {
                string language = From(text, from);
                System.Text.StringBuilder alignment = new System.Text.StringBuilder();
                string translated = Render(text, language, to, alignment);
                return new TranslateArray2Response {
                    Alignment = alignment.ToString(),
                    From = language,
                    OriginalTextSentenceLengths = Sentences(text),
                    State = options?.State,
                    TranslatedText = translated,
                    TranslatedTextSentenceLengths = Sentences(translated) };
            });
        }
        
        private static void Check(string appId) {
            if (string.IsNullOrEmpty(appId)) {
                throw new System.ServiceModel.FaultException("The appId is empty.");
            }
        }
        
        private static string Escape(string value) {
            return System.Uri.EscapeDataString(value ?? "");
        }
        
        private static string From(string text, string from) {
            return string.IsNullOrEmpty(from) ? DetectLanguage(text) : from;
        }
        
        // The row of word in the column of language, or -1.
        private static int Row(string word, int language) {
            for (int row = 0; row < Words.Length; row++) {
                if (string.Equals(Words[row][language], word, System.StringComparison.OrdinalIgnoreCase)) {
                    return row;
                }
            }
            return -1;
        }
        
        private static string DetectLanguage(string text) {
            int[] counts = new int[Languages.Length];
            foreach (System.Text.RegularExpressions.Match word in WordPattern.Matches(text)) {
                for (int language = 0; language < Languages.Length; language++) {
                    if (Row(word.Value, language) >= 0) {
                        counts[language]++;
                    }
                }
            }
            int best = 0;
            for (int language = 1; language < Languages.Length; language++) {
                if (counts[language] > counts[best]) {
                    best = language;
                }
            }
            return counts[best] > 0 ? Languages[best] : "";
        }
        
        // Word by word through the table; adds each word's "srcStart:srcEnd-tgtStart:tgtEnd" to alignment when given.
        private static string Render(string text, string from, string to, System.Text.StringBuilder alignment) {
            int source = System.Array.IndexOf(Languages, from);
            int target = System.Array.IndexOf(Languages, to);
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            int last = 0;
            foreach (System.Text.RegularExpressions.Match word in WordPattern.Matches(text)) {
                result.Append(text, last, word.Index - last);
                int row = source < 0 || target < 0 ? -1 : Row(word.Value, source);
                string translated = word.Value;
                if (row >= 0) {
                    translated = Words[row][target];
                    if (char.IsUpper(word.Value[0])) {
                        translated = char.ToUpperInvariant(translated[0]) + translated.Substring(1);
                    }
                }
                if (alignment != null) {
                    alignment.Append(alignment.Length > 0 ? " " : "").AppendFormat("{0}:{1}-{2}:{3}", word.Index, word.Index + word.Length - 1, result.Length, result.Length + translated.Length - 1);
                }
                result.Append(translated);
                last = word.Index + word.Length;
            }
            return result.Append(text, last, text.Length - last).ToString();
        }
        
        private static int[] Sentences(string text) {
            System.Text.RegularExpressions.MatchCollection sentences = SentencePattern.Matches(text);
            int[] lengths = new int[sentences.Count];
            for (int i = 0; i < lengths.Length; i++) {
                lengths[i] = sentences[i].Length;
            }
            return lengths;
        }
        
        private static void Keep(string originalText, string translatedText, string from, string to, int rating) {
            lock (Kept) {
                System.Tuple<string, string, string> key = System.Tuple.Create(from, to, originalText);
                System.Collections.Generic.List<TranslationMatch> kept;
                if (!Kept.TryGetValue(key, out kept)) {
                    kept = new System.Collections.Generic.List<TranslationMatch>();
                    Kept.Add(key, kept);
                }
                TranslationMatch match = kept.Find(m => m.TranslatedText == translatedText);
                if (match == null) {
                    match = new TranslationMatch { MatchDegree = 100, MatchedOriginalText = originalText, TranslatedText = translatedText };
                    kept.Add(match);
                }
                match.Count++;
                match.Rating = rating;
            }
        }
        
        // The kept translations and the stand-in's own (Rating 5), highest Rating first, at most maxTranslations.
        private static GetTranslationsResponse Ranked(string text, string from, string to, int maxTranslations, TranslateOptions options) {
            from = From(text, from);
            System.Collections.Generic.List<TranslationMatch> matches = new System.Collections.Generic.List<TranslationMatch>();
            matches.Add(new TranslationMatch { Count = 1, MatchDegree = 100, MatchedOriginalText = text, Rating = 5, TranslatedText = Render(text, from, to, null) });
            lock (Kept) {
                System.Collections.Generic.List<TranslationMatch> kept;
                if (Kept.TryGetValue(System.Tuple.Create(from, to, text), out kept)) {
                    foreach (TranslationMatch match in kept) {
                        int i = 0;
                        while (i < matches.Count && matches[i].Rating >= match.Rating) {
                            i++;
                        }
                        matches.Insert(i, match);
                    }
                }
            }
            if (matches.Count > maxTranslations) {
                matches.RemoveRange(maxTranslations, matches.Count - maxTranslations);
            }
            return new GetTranslationsResponse { From = from, State = options?.State, Translations = matches.ToArray() };
        }
    }
}
