// Stand-in for the SmartFusion2 kit running its eSRAM EDAC demo: a device that these machines
// lack. It talks over stdin and stdout, which socat joins to the pty linked at /dev/ttyUSB0, and
// takes the program's 10-byte commands: byte 0 the opcode (0x80-0x85 from tab 1, 0x90-0x95 from
// tab 2: EDAC on, EDAC off, write, read, loop test on, loop test off), byte 1 the eSRAM, bytes 2-5
// the address and 6-9 the data, least significant byte first. It answers with 10-byte replies:
// byte 0 the reply code, bytes 1-4 and 5-8 two words, least significant byte first. The EDAC
// check bits are stood in for by a copy of each word as it was last written.
using System;
using System.IO;
using System.Threading;

namespace Board
{
    class Board
    {
        const uint ESRAM_BASE = 0x20000000;
        const uint ESRAM_SIZE = 0x8000;
        // Frames go out one at a time with this pause between them, which paces the loop tests.
        const int FRAME_PAUSE_MS = 100;

        readonly uint[] memory = new uint[2 * ESRAM_SIZE / 4];
        readonly uint[] checkWord = new uint[2 * ESRAM_SIZE / 4];
        readonly bool[] edacOn = new bool[2];
        readonly uint[] corrected = new uint[2];
        readonly uint[] detected = new uint[2];
        readonly object state = new object();
        readonly object line = new object();
        readonly Stream output;
        byte boardESRAM;  // the eSRAM that the last EDAC-on command named
        Thread loop;
        volatile bool looping;

        Board(Stream output)
        {
            this.output = output;
        }

        static void Main()
        {
            Stream input = Console.OpenStandardInput();
            Board board = new Board(Console.OpenStandardOutput());
            byte[] command = new byte[10];
            while (true)
            {
                for (int got = 0; got < command.Length; )
                {
                    int n = input.Read(command, got, command.Length - got);
                    if (n <= 0)
                        return;
                    got += n;
                }
                board.Handle(command);
            }
        }

        void Handle(byte[] command)
        {
            byte tab = (byte)(command[0] & 0xF0);
            if (tab != 0x80 && tab != 0x90)
                return;
            // Tab 2 replies are the tab 1 codes plus 0x10 (01 -> 11, ...).
            byte offset = (byte)(tab == 0x80 ? 0x00 : 0x10);
            byte eSRAM = command[1];
            uint address = BitConverter.ToUInt32(command, 2);
            uint data = BitConverter.ToUInt32(command, 6);
            int opcode = command[0] & 0x0F;

            if (opcode == 0)
            {
                lock (state)
                {
                    boardESRAM = eSRAM;
                    edacOn[eSRAM & 1] = true;
                }
                Send(0x01 + offset, 0, 0);
                return;
            }
            if (eSRAM != boardESRAM)
            {
                Send(0x07, boardESRAM, 0);
                return;
            }
            switch (opcode)
            {
                case 1:
                    lock (state)
                        edacOn[eSRAM & 1] = false;
                    Send(0x02 + offset, 0, 0);
                    break;
                case 2:
                    Write(address, data);
                    Send(0x04 + offset, address, data);
                    break;
                case 3:
                    int errors;
                    uint word = Read(address, out errors);
                    Send(0x03 + offset, word, 0);
                    Send(0x05 + offset, address, word);
                    break;
                case 4:
                    StopLoop();
                    looping = true;
                    byte loopESRAM = eSRAM;
                    loop = new Thread(delegate ()
                    {
                        if (offset == 0)
                            OneBitLoop(loopESRAM);
                        else
                            TwoBitLoop(loopESRAM);
                    });
                    loop.IsBackground = true;
                    loop.Start();
                    break;
                case 5:
                    StopLoop();
                    if (offset == 0)
                        Send(0x0A, 0, 0);
                    break;
            }
        }

        // Writes a word, corrupts one bit of it, reads it back (corrected while EDAC is on) and
        // reports the count of corrected errors, again and again.
        void OneBitLoop(byte eSRAM)
        {
            lock (state)
                corrected[eSRAM & 1] = 0;
            Send(0x08, 0, 0);
            Send(0x09, 0, 0);
            Send(0x0B, 0, 0);
            for (uint i = 0; looping; i++)
            {
                uint address = LoopAddress(eSRAM, i);
                uint data = 0xF0F0F0F0 ^ i;
                Write(address, data);
                uint corrupted = data ^ (1u << (int)(i % 32));
                Corrupt(address, corrupted);
                Send(0x06, address, corrupted);
                int errors;
                Read(address, out errors);
                Send(0xBB, corrected[eSRAM & 1], 0);
            }
        }

        // Writes a word, corrupts its last 2 bits, reads it back (detecting the error while EDAC
        // is on) and reports the count of detected errors, again and again.
        void TwoBitLoop(byte eSRAM)
        {
            lock (state)
                detected[eSRAM & 1] = 0;
            Send(0x18, 0, 0);
            for (uint i = 0; looping; i++)
            {
                uint address = LoopAddress(eSRAM, i);
                uint data = 0xE0E0E0E0 ^ (i << 2);
                Write(address, data);
                uint corrupted = data ^ 0x3;
                Corrupt(address, corrupted);
                Send(0x16, address, corrupted);
                int errors;
                Read(address, out errors);
                if (errors == 2)
                {
                    Send(0x20, 0, 0);
                    Send(0x19, address - ESRAM_BASE - eSRAM * ESRAM_SIZE, 0);
                }
                Send(0xCC, detected[eSRAM & 1], 0);
            }
        }

        void StopLoop()
        {
            looping = false;
            if (loop != null)
                loop.Join();
            loop = null;
        }

        static uint LoopAddress(byte eSRAM, uint i)
        {
            return ESRAM_BASE + eSRAM * ESRAM_SIZE + (i * 4) % ESRAM_SIZE;
        }

        static int Index(uint address)
        {
            return (int)(((address - ESRAM_BASE) % (2 * ESRAM_SIZE)) / 4);
        }

        void Write(uint address, uint data)
        {
            lock (state)
            {
                memory[Index(address)] = data;
                checkWord[Index(address)] = data;
            }
        }

        // Changes the stored word but not its check bits.
        void Corrupt(uint address, uint data)
        {
            lock (state)
                memory[Index(address)] = data;
        }

        // With EDAC on, a word that differs from its check bits in one bit is corrected (and
        // written back) and counted; one that differs in two bits is detected and counted.
        uint Read(uint address, out int errors)
        {
            lock (state)
            {
                int index = Index(address);
                int eSRAM = (int)((address - ESRAM_BASE) / ESRAM_SIZE) & 1;
                uint word = memory[index];
                errors = 0;
                if (!edacOn[eSRAM])
                    return word;
                uint diff = word ^ checkWord[index];
                while (diff != 0)
                {
                    diff &= diff - 1;
                    errors++;
                }
                if (errors == 1)
                {
                    corrected[eSRAM]++;
                    memory[index] = checkWord[index];
                    return checkWord[index];
                }
                if (errors == 2)
                    detected[eSRAM]++;
                return word;
            }
        }

        void Send(int code, uint first, uint second)
        {
            byte[] frame = new byte[10];
            frame[0] = (byte)code;
            BitConverter.GetBytes(first).CopyTo(frame, 1);
            BitConverter.GetBytes(second).CopyTo(frame, 5);
            lock (line)
            {
                output.Write(frame, 0, frame.Length);
                output.Flush();
                Thread.Sleep(FRAME_PAUSE_MS);
            }
        }
    }
}
