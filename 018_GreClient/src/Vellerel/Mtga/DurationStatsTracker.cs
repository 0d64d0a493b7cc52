/*
 * Collects timing samples. It keeps a count, a running total and a histogram keyed by the
 * power-of-two ceiling of each duration, and separately counts events that had no duration.
 * ToJObject turns these into a JSON summary, or null when nothing was recorded.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Vellerel.Mtga
{

  public class DurationStatsTracker
  {
    protected uint _nTracked;
    protected uint _nUntracked;
    protected uint _totalTrackedMs;
    protected Dictionary<uint, uint> _log2MsBuckets;

    public DurationStatsTracker()
    {
      _log2MsBuckets = new Dictionary<uint, uint>();
    }

    public void Track(uint ms)
    {
      _nTracked++;
      _totalTrackedMs += ms;
      // Calculate the exponent on a log base 2, and determine what the bucket is.
      // Example: 180ms ==> log2(180) = 7.49 ==> 2^(ceil(7.49)) = 2^8 = 256ms bucket.
      uint bucket = ms > 0 ? (uint) Math.Ceiling(Math.Log(ms, 2)) : 0;
      uint count;
      // TryGetValue leaves count at 0 for a new bucket, so the first sample there stores 1.
      _log2MsBuckets.TryGetValue(bucket, out count);
      count++;
      _log2MsBuckets[bucket] = count;
    }

    public void Untrack()
    {
      _nUntracked++;
    }

    public bool HasData
    {
      get { return _nTracked > 0 || _nUntracked != 0; }
    }

    public JObject ToJObject()
    {
      bool hasData = false;
      JObject contents = new JObject();
      if (_nTracked > 0)
      {
        hasData = true;
        contents["nTracked"] = _nTracked;
        // The average is computed in double and then truncated: 500 ms over 3 samples gives 166.
        contents["avgMs"] = (uint) (_totalTrackedMs / (double) _nTracked);
        JObject buckets = new JObject();
        contents["buckets"] = buckets;
        foreach (KeyValuePair<uint, uint> kvp in _log2MsBuckets)
        {
          // Keys are exponents and are turned back into their millisecond bound: 8 becomes "256ms"
          // and 0 becomes "1ms".
          uint bucketMs = (uint) Math.Pow(2, kvp.Key);
          string key = string.Format("{0}ms", bucketMs);
          buckets[key] = kvp.Value;
        }
      }

      if (_nUntracked > 0)
      {
        hasData = true;
        contents["nUntracked"] = _nUntracked;
      }

      // Returning null when neither counter is set matches HasData being false.
      return hasData ? contents : null;
    }
  }

}
