/*
 * Computes a 32-bit FNV-1a hash over a string's UTF-16 chars. Each char is XOR-ed in, then the
 * hash is multiplied by the FNV prime. Null hashes to 0.
 */
namespace System {
    static internal class StringExtensions_temp {
        public static uint ComputeStringHash(string s) {
            uint hash = 0;
            if (s != null) {
                const uint FNVPrime = 16777619;
                const uint Offset = 2166136261;
                hash = Offset;
                for (int i = 0; i < s.Length; i++) {
                    hash = (uint) ((s[i] ^ hash) * FNVPrime);
                }
            }
            return hash;
        }
    }
}
