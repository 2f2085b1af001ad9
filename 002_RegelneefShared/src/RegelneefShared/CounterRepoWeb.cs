/*
 * Reads and changes named counters kept behind the "counter" endpoint, with each counter addressed
 * by a string key placed in the URL. Calls are independent and no state is kept here.
 */
using SoltaZa;
using System.Threading.Tasks;

namespace RegelneefShared {

    public class CounterRepoWeb : BaseRepoWeb, ICounterRepo {

        public CounterRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) {
            baseSegment = "counter";
        }
        public async Task<bool> Delete(string key) {
            // nameof(Delete) yields the text "Delete", so renaming this method changes the URL it
            // calls.
            var req = NewDelete(NewUrl(nameof(Delete), key));
            return await ExecRest<bool>(req);
        }

        public async Task<int> Get(string key) {
            var req = NewGet(NewUrl(nameof(Get), key));
            return await ExecRest<int>(req);
        }

        public async Task<int> Get(string key, int start) {
            // Goes to a separate "GetWithDefault" action and adds start as a third segment, for
            // example key "inv" and start 100 give segments GetWithDefault, inv, 100.
            var req = NewGet(NewUrl("GetWithDefault", key, start.Str()));
            return await ExecRest<int>(req);
        }

        public async Task Set(string key, int countValue) {
            var req = NewPost(NewUrl("Set", key, countValue.Str()));
            // The reply is read as object and thrown away, so the caller learns nothing beyond
            // whether the call completed.
            await ExecRest<object>(req);
        }

        public async Task<int> View(string key) {
            var req = NewGet(NewUrl("View", key));
            return  await ExecRest<int>(req);
        }
    }
}
