using System;
using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.Chemistry.IO;
using CALSARIX.Draw.Utils;

namespace Examples
{
    // Plays the Java class com.rallebex.draw.JMolRendererCom: calls the bridge's entry points for two Java objects.
    static unsafe class JniExample
    {
        static JNIEnv_ jvm;
        static JNIEnv_* env;

        public static int Run(string[] args)
        {
            // Pinning gives jvm a fixed address. env is valid only inside this block, and every
            // helper below relies on it.
            fixed (JNIEnv_* e = &jvm)
            {
                env = e;
                _jobject first, second;
                // Only first goes through initializeCOM. second is passed to later entry points
                // without it.
                BridgeModule.Java_com_rallebex_draw_JMolRendererCom_initializeCOM(env, &first);
                Console.WriteLine("initializeCOM: host thread started");
                Use(&first);
                Console.WriteLine("second object isReactionCOM: " + BridgeModule.Java_com_rallebex_draw_JMolRendererCom_isReactionCOM(env, &second));
                // Throughout this class, the CJNIRenderer id is taken as rendererId minus one. A
                // field of 0 therefore prints -1.
                Console.WriteLine("renderer ids: first " + (Field(&first) - 1) + ", second " + (Field(&second) - 1));
                Dispose(&first);
                Dispose(&second);
            }
            return 0;
        }

        static void Use(_jobject* obj)
        {
            BridgeModule.Java_com_rallebex_draw_JMolRendererCom_setWidthCOM(env, obj, 300);
            BridgeModule.Java_com_rallebex_draw_JMolRendererCom_setHeightCOM(env, obj, 200);
            Console.WriteLine("setWidthCOM 300, setHeightCOM 200");
            Console.WriteLine("setPreferenceCOM BackColor=Yellow: " + BridgeModule.Java_com_rallebex_draw_JMolRendererCom_setPreferenceCOM(env, obj, J("BackColor"), J("Yellow")));
            Console.WriteLine("getPreferenceCOM BackColor: " + S(BridgeModule.Java_com_rallebex_draw_JMolRendererCom_getPreferenceCOM(env, obj, J("BackColor"))));
            // A null key is passed on purpose to show how getPreferenceCOM handles it.
            Console.WriteLine("getPreferenceCOM null: " + S(BridgeModule.Java_com_rallebex_draw_JMolRendererCom_getPreferenceCOM(env, obj, null)));
            BridgeModule.Java_com_rallebex_draw_JMolRendererCom_setUseLocalXMLConfigCOM(env, obj, 1);
            Console.WriteLine("getUseLocalXMLConfigCOM after set 1: " + BridgeModule.Java_com_rallebex_draw_JMolRendererCom_getUseLocalXMLConfigCOM(env, obj));
            Console.WriteLine("isReactionCOM, no structure: " + BridgeModule.Java_com_rallebex_draw_JMolRendererCom_isReactionCOM(env, obj));

            // The renderer is fetched directly because loading a structure is done on CJNIRenderer
            // rather than through a COM entry point.
            CJNIRenderer renderer = CJNIRenderer.get(Field(obj) - 1);
            string molfile = StructureText.WriteMolfile(StructureText.ReadSmiles("CCO"));
            var reaction = new Molecule();
            reaction.Reactants.Add(StructureText.ReadSmiles("CCO"));
            reaction.Products.Add(StructureText.ReadSmiles("CC=O"));
            // The text is encoded with DrawUtil.Encoding. The format tag ("mol" or "rxn") tells
            // SetStructureContents how to read the bytes.
            Console.WriteLine("SetStructureContents molfile: " + renderer.SetStructureContents(DrawUtil.Encoding.GetBytes(molfile), "mol"));
            Console.WriteLine("isReactionCOM: " + BridgeModule.Java_com_rallebex_draw_JMolRendererCom_isReactionCOM(env, obj));
            Console.WriteLine("SetStructureContents rxn: " + renderer.SetStructureContents(DrawUtil.Encoding.GetBytes(StructureText.WriteMolfile(reaction)), "rxn"));
            Console.WriteLine("isReactionCOM: " + BridgeModule.Java_com_rallebex_draw_JMolRendererCom_isReactionCOM(env, obj));
            Console.WriteLine("copyToClipboardCOM: " + BridgeModule.Java_com_rallebex_draw_JMolRendererCom_copyToClipboardCOM(env, obj));
            Console.WriteLine("canPasteFromClipboardCOM: " + BridgeModule.Java_com_rallebex_draw_JMolRendererCom_canPasteFromClipboardCOM(env, obj));
            Console.WriteLine("pasteFromClipboardCOM: " + BridgeModule.Java_com_rallebex_draw_JMolRendererCom_pasteFromClipboardCOM(env, obj));
        }

        static void Dispose(_jobject* obj)
        {
            // The id is captured before disposeCOM, so the lookup afterwards uses the same id even
            // if the field is changed.
            int id = Field(obj) - 1;
            BridgeModule.Java_com_rallebex_draw_JMolRendererCom_disposeCOM(env, obj);
            // The field and the CJNIRenderer slot are both reported after disposal to show what
            // disposeCOM cleared.
            Console.WriteLine("disposeCOM renderer " + id + ": field " + Field(obj) + ", CJNIRenderer.get(" + id + ") " + (CJNIRenderer.get(id) == null ? "null" : "still set"));
        }

        /// <summary>
        /// The field ID is looked up on every call. "I" is the JNI signature for int.
        /// </summary>
        static int Field(_jobject* obj) => env->GetIntField(obj, env->GetFieldID(env->GetObjectClass(obj), "rendererId", "I"));

        static _jstring* J(string s)
        {
            // The chars are pinned only for the NewString call. The length is in UTF-16 units,
            // matching jchar.
            fixed (char* chars = s) return env->NewString(chars, s.Length);
        }

        /// <summary>
        /// The JNI chars are copied into a managed string. A null jstring is shown as "null".
        /// </summary>
        static string S(_jstring* s) => s == null ? "null" : new string(env->GetStringChars(s, null), 0, env->GetStringLength(s));
    }
}
