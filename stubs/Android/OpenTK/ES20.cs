// Stand-in for OpenTK.Graphics.ES20 (OpenTK-1.0, shipped with the platform): one GL ES 2.0 context
// with no GPU. Shaders, programs and textures are names in a table; a linked program's uniforms are
// the ones its shaders' code declares, and their values are kept. Nothing is painted.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace OpenTK.Graphics.ES20
{
    public enum ShaderType
    {
        FragmentShader = 35632,
        VertexShader = 35633,
    }

    public enum TextureTarget
    {
        Texture2D = 3553,
    }

    public enum TextureUnit
    {
        Texture0 = 33984,
        Texture1 = 33985,
        Texture2 = 33986,
        Texture3 = 33987,
        Texture4 = 33988,
        Texture5 = 33989,
        Texture6 = 33990,
        Texture7 = 33991,
    }

    public static class GL
    {
        class ProgramObject
        {
            public readonly List<int> Shaders = new List<int>();
            public List<string> Uniforms = new List<string>();
            public readonly Dictionary<int, float[]> Values = new Dictionary<int, float[]>();
        }

        static readonly object Lock = new object();
        static readonly Dictionary<int, string> ShaderSources = new Dictionary<int, string>();
        static readonly Dictionary<int, ProgramObject> Programs = new Dictionary<int, ProgramObject>();
        static readonly HashSet<int> Textures = new HashSet<int>();
        static int _LastName;
        static int _CurrentProgram;

        static readonly Regex Comments = new Regex(@"/\*.*?\*/|//[^\n]*", RegexOptions.Singleline);
        static readonly Regex UniformDeclaration = new Regex(@"\buniform\s+(?:(?:lowp|mediump|highp)\s+)?\w+\s+(\w+)");

        public static int CreateShader(ShaderType type)
        {
            lock (Lock)
            {
                ShaderSources[++_LastName] = string.Empty;
                return _LastName;
            }
        }

        public static void ShaderSource(int shader, string source)
        {
            lock (Lock)
                ShaderSources[shader] = source ?? string.Empty;
        }

        /// <summary>
        /// Empty here: the source is neither compiled nor checked, whereas GL compiles it and
        /// records a compile status.
        /// </summary>
        public static void CompileShader(int shader) { }

        public static int CreateProgram()
        {
            lock (Lock)
            {
                Programs[++_LastName] = new ProgramObject();
                return _LastName;
            }
        }

        public static void AttachShader(int program, int shader)
        {
            lock (Lock)
            {
                if (Programs.TryGetValue(program, out var p) && ShaderSources.ContainsKey(shader))
                    p.Shaders.Add(shader);
            }
        }

        /// <summary>
        /// A uniform's location is its place among the distinct names the attached shaders declare.
        /// </summary>
        public static void LinkProgram(int program)
        {
            lock (Lock)
            {
                if (!Programs.TryGetValue(program, out var p))
                    return;
                // Every declared uniform gets a location, used or not, while GL gives -1 to a
                // uniform the compiler leaves out.
                p.Uniforms = p.Shaders.SelectMany(s => UniformDeclaration.Matches(Comments.Replace(ShaderSources[s], string.Empty)).Select(m => m.Groups[1].Value)).Distinct().ToList();
                p.Values.Clear();
            }
        }

        public static void UseProgram(int program)
        {
            lock (Lock)
                _CurrentProgram = Programs.ContainsKey(program) ? program : 0;
        }

        public static void DeleteProgram(int program)
        {
            lock (Lock)
            {
                Programs.Remove(program);
                // GL keeps a program that is in use current and deletes it only once it is no
                // longer used; here it goes at once.
                if (_CurrentProgram == program)
                    _CurrentProgram = 0;
            }
        }

        /// <summary>
        /// -1 for a name the program does not declare, or for no program.
        /// </summary>
        public static int GetUniformLocation(int program, string name)
        {
            lock (Lock)
                return Programs.TryGetValue(program, out var p) ? p.Uniforms.IndexOf(name) : -1;
        }

        static void SetUniform(int location, params float[] values)
        {
            lock (Lock)
            {
                // A bad location or no current program is ignored silently, where GL records
                // GL_INVALID_OPERATION for any location but -1.
                if (location >= 0 && Programs.TryGetValue(_CurrentProgram, out var p) && location < p.Uniforms.Count)
                    p.Values[location] = values;
            }
        }

        public static void Uniform1(int location, int x) => SetUniform(location, x);

        public static void Uniform1(int location, float x) => SetUniform(location, x);

        public static void Uniform2(int location, float x, float y) => SetUniform(location, x, y);

        public static void Uniform3(int location, int count, float[] value) => SetUniform(location, value.Take(3 * count).ToArray());

        public static void Uniform4(int location, int count, float[] value) => SetUniform(location, value.Take(4 * count).ToArray());

        public static void GetUniform(int program, int location, float[] @params)
        {
            lock (Lock)
            {
                // A uniform never set leaves the output untouched, where GL reports its initial
                // value of zero.
                if (Programs.TryGetValue(program, out var p) && p.Values.TryGetValue(location, out var values))
                    values.CopyTo(@params, 0);
            }
        }

        public static int GenTexture()
        {
            lock (Lock)
            {
                Textures.Add(++_LastName);
                return _LastName;
            }
        }

        public static void DeleteTexture(int texture)
        {
            lock (Lock)
                Textures.Remove(texture);
        }

        public static void ActiveTexture(TextureUnit texture) { }

        public static void BindTexture(TextureTarget target, int texture) { }
    }
}
