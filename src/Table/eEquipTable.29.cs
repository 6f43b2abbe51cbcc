using UnityEngine;

namespace Table{
public static partial class eEquipTable
{
    /// <summary>
    /// Holds every equipment setting this class exposes. Each property below reads straight from
    /// this field on every call and caches nothing, so assigning a new table changes what the next
    /// read of any property returns. The field is public and settable, so whichever code assigns it
    /// decides the values every getter returns. If the table type is a class, reading any property
    /// before the field is assigned throws NullReferenceException. If it is a struct, every setting
    /// reads as 0 until it is assigned.
    /// </summary>
    public static MasterConstTbResultProtocol.MASTER_ConstEquipTable_a table;
    /// <summary>
    /// Each property is a read-only view of the field with the same name on table. They run from
    /// EQUIPTABLE_7939 through EQUIPTABLE_8220, one per number with no gaps, 282 in all. The
    /// getter's reference to the field is the only link between the two names, so renaming either
    /// side breaks compilation of that getter. Callers receive a copy of the int, so changing a
    /// returned value never alters the table.
    /// </summary>
    public static int EQUIPTABLE_7939{ get{ return table.EQUIPTABLE_7939; } }
    /// <summary>
    /// Every getter fetches table again, so settings read in separate calls while table is being
    /// replaced can come partly from the old table and partly from the new one. Settings that must
    /// agree with each other keep that agreement only when they are all read through one local
    /// reference to, or copy of, table.
    /// </summary>
    public static int EQUIPTABLE_7940{ get{ return table.EQUIPTABLE_7940; } }
    /// <summary>
    /// Values are plain int, from -2,147,483,648 to 2,147,483,647, and this class applies no range
    /// check. Arithmetic on them in callers can overflow. For example, 50,000 * 50,000 is
    /// 2,500,000,000, which in C#'s default unchecked context wraps to -1,794,967,296.
    /// </summary>
    public static int EQUIPTABLE_7941{ get{ return table.EQUIPTABLE_7941; } }
    public static int EQUIPTABLE_7942{ get{ return table.EQUIPTABLE_7942; } }
    public static int EQUIPTABLE_7943{ get{ return table.EQUIPTABLE_7943; } }
    public static int EQUIPTABLE_7944{ get{ return table.EQUIPTABLE_7944; } }
    public static int EQUIPTABLE_7945{ get{ return table.EQUIPTABLE_7945; } }
    public static int EQUIPTABLE_7946{ get{ return table.EQUIPTABLE_7946; } }
    public static int EQUIPTABLE_7947{ get{ return table.EQUIPTABLE_7947; } }
    public static int EQUIPTABLE_7948{ get{ return table.EQUIPTABLE_7948; } }
    public static int EQUIPTABLE_7949{ get{ return table.EQUIPTABLE_7949; } }
    public static int EQUIPTABLE_7950{ get{ return table.EQUIPTABLE_7950; } }
    public static int EQUIPTABLE_7951{ get{ return table.EQUIPTABLE_7951; } }
    public static int EQUIPTABLE_7952{ get{ return table.EQUIPTABLE_7952; } }
    public static int EQUIPTABLE_7953{ get{ return table.EQUIPTABLE_7953; } }
    public static int EQUIPTABLE_7954{ get{ return table.EQUIPTABLE_7954; } }
    public static int EQUIPTABLE_7955{ get{ return table.EQUIPTABLE_7955; } }
    public static int EQUIPTABLE_7956{ get{ return table.EQUIPTABLE_7956; } }
    public static int EQUIPTABLE_7957{ get{ return table.EQUIPTABLE_7957; } }
    public static int EQUIPTABLE_7958{ get{ return table.EQUIPTABLE_7958; } }
    public static int EQUIPTABLE_7959{ get{ return table.EQUIPTABLE_7959; } }
    public static int EQUIPTABLE_7960{ get{ return table.EQUIPTABLE_7960; } }
    public static int EQUIPTABLE_7961{ get{ return table.EQUIPTABLE_7961; } }
    public static int EQUIPTABLE_7962{ get{ return table.EQUIPTABLE_7962; } }
    public static int EQUIPTABLE_7963{ get{ return table.EQUIPTABLE_7963; } }
    public static int EQUIPTABLE_7964{ get{ return table.EQUIPTABLE_7964; } }
    public static int EQUIPTABLE_7965{ get{ return table.EQUIPTABLE_7965; } }
    public static int EQUIPTABLE_7966{ get{ return table.EQUIPTABLE_7966; } }
    public static int EQUIPTABLE_7967{ get{ return table.EQUIPTABLE_7967; } }
    public static int EQUIPTABLE_7968{ get{ return table.EQUIPTABLE_7968; } }
    public static int EQUIPTABLE_7969{ get{ return table.EQUIPTABLE_7969; } }
    public static int EQUIPTABLE_7970{ get{ return table.EQUIPTABLE_7970; } }
    public static int EQUIPTABLE_7971{ get{ return table.EQUIPTABLE_7971; } }
    public static int EQUIPTABLE_7972{ get{ return table.EQUIPTABLE_7972; } }
    public static int EQUIPTABLE_7973{ get{ return table.EQUIPTABLE_7973; } }
    public static int EQUIPTABLE_7974{ get{ return table.EQUIPTABLE_7974; } }
    public static int EQUIPTABLE_7975{ get{ return table.EQUIPTABLE_7975; } }
    public static int EQUIPTABLE_7976{ get{ return table.EQUIPTABLE_7976; } }
    public static int EQUIPTABLE_7977{ get{ return table.EQUIPTABLE_7977; } }
    public static int EQUIPTABLE_7978{ get{ return table.EQUIPTABLE_7978; } }
    public static int EQUIPTABLE_7979{ get{ return table.EQUIPTABLE_7979; } }
    public static int EQUIPTABLE_7980{ get{ return table.EQUIPTABLE_7980; } }
    public static int EQUIPTABLE_7981{ get{ return table.EQUIPTABLE_7981; } }
    public static int EQUIPTABLE_7982{ get{ return table.EQUIPTABLE_7982; } }
    public static int EQUIPTABLE_7983{ get{ return table.EQUIPTABLE_7983; } }
    public static int EQUIPTABLE_7984{ get{ return table.EQUIPTABLE_7984; } }
    public static int EQUIPTABLE_7985{ get{ return table.EQUIPTABLE_7985; } }
    public static int EQUIPTABLE_7986{ get{ return table.EQUIPTABLE_7986; } }
    public static int EQUIPTABLE_7987{ get{ return table.EQUIPTABLE_7987; } }
    public static int EQUIPTABLE_7988{ get{ return table.EQUIPTABLE_7988; } }
    public static int EQUIPTABLE_7989{ get{ return table.EQUIPTABLE_7989; } }
    public static int EQUIPTABLE_7990{ get{ return table.EQUIPTABLE_7990; } }
    public static int EQUIPTABLE_7991{ get{ return table.EQUIPTABLE_7991; } }
    public static int EQUIPTABLE_7992{ get{ return table.EQUIPTABLE_7992; } }
    public static int EQUIPTABLE_7993{ get{ return table.EQUIPTABLE_7993; } }
    public static int EQUIPTABLE_7994{ get{ return table.EQUIPTABLE_7994; } }
    public static int EQUIPTABLE_7995{ get{ return table.EQUIPTABLE_7995; } }
    public static int EQUIPTABLE_7996{ get{ return table.EQUIPTABLE_7996; } }
    public static int EQUIPTABLE_7997{ get{ return table.EQUIPTABLE_7997; } }
    public static int EQUIPTABLE_7998{ get{ return table.EQUIPTABLE_7998; } }
    public static int EQUIPTABLE_7999{ get{ return table.EQUIPTABLE_7999; } }
    public static int EQUIPTABLE_8000{ get{ return table.EQUIPTABLE_8000; } }
    public static int EQUIPTABLE_8001{ get{ return table.EQUIPTABLE_8001; } }
    public static int EQUIPTABLE_8002{ get{ return table.EQUIPTABLE_8002; } }
    public static int EQUIPTABLE_8003{ get{ return table.EQUIPTABLE_8003; } }
    public static int EQUIPTABLE_8004{ get{ return table.EQUIPTABLE_8004; } }
    public static int EQUIPTABLE_8005{ get{ return table.EQUIPTABLE_8005; } }
    public static int EQUIPTABLE_8006{ get{ return table.EQUIPTABLE_8006; } }
    public static int EQUIPTABLE_8007{ get{ return table.EQUIPTABLE_8007; } }
    public static int EQUIPTABLE_8008{ get{ return table.EQUIPTABLE_8008; } }
    public static int EQUIPTABLE_8009{ get{ return table.EQUIPTABLE_8009; } }
    public static int EQUIPTABLE_8010{ get{ return table.EQUIPTABLE_8010; } }
    public static int EQUIPTABLE_8011{ get{ return table.EQUIPTABLE_8011; } }
    public static int EQUIPTABLE_8012{ get{ return table.EQUIPTABLE_8012; } }
    public static int EQUIPTABLE_8013{ get{ return table.EQUIPTABLE_8013; } }
    public static int EQUIPTABLE_8014{ get{ return table.EQUIPTABLE_8014; } }
    public static int EQUIPTABLE_8015{ get{ return table.EQUIPTABLE_8015; } }
    public static int EQUIPTABLE_8016{ get{ return table.EQUIPTABLE_8016; } }
    public static int EQUIPTABLE_8017{ get{ return table.EQUIPTABLE_8017; } }
    public static int EQUIPTABLE_8018{ get{ return table.EQUIPTABLE_8018; } }
    public static int EQUIPTABLE_8019{ get{ return table.EQUIPTABLE_8019; } }
    public static int EQUIPTABLE_8020{ get{ return table.EQUIPTABLE_8020; } }
    public static int EQUIPTABLE_8021{ get{ return table.EQUIPTABLE_8021; } }
    public static int EQUIPTABLE_8022{ get{ return table.EQUIPTABLE_8022; } }
    public static int EQUIPTABLE_8023{ get{ return table.EQUIPTABLE_8023; } }
    public static int EQUIPTABLE_8024{ get{ return table.EQUIPTABLE_8024; } }
    public static int EQUIPTABLE_8025{ get{ return table.EQUIPTABLE_8025; } }
    public static int EQUIPTABLE_8026{ get{ return table.EQUIPTABLE_8026; } }
    public static int EQUIPTABLE_8027{ get{ return table.EQUIPTABLE_8027; } }
    public static int EQUIPTABLE_8028{ get{ return table.EQUIPTABLE_8028; } }
    public static int EQUIPTABLE_8029{ get{ return table.EQUIPTABLE_8029; } }
    public static int EQUIPTABLE_8030{ get{ return table.EQUIPTABLE_8030; } }
    public static int EQUIPTABLE_8031{ get{ return table.EQUIPTABLE_8031; } }
    public static int EQUIPTABLE_8032{ get{ return table.EQUIPTABLE_8032; } }
    public static int EQUIPTABLE_8033{ get{ return table.EQUIPTABLE_8033; } }
    public static int EQUIPTABLE_8034{ get{ return table.EQUIPTABLE_8034; } }
    public static int EQUIPTABLE_8035{ get{ return table.EQUIPTABLE_8035; } }
    public static int EQUIPTABLE_8036{ get{ return table.EQUIPTABLE_8036; } }
    public static int EQUIPTABLE_8037{ get{ return table.EQUIPTABLE_8037; } }
    public static int EQUIPTABLE_8038{ get{ return table.EQUIPTABLE_8038; } }
    public static int EQUIPTABLE_8039{ get{ return table.EQUIPTABLE_8039; } }
    public static int EQUIPTABLE_8040{ get{ return table.EQUIPTABLE_8040; } }
    public static int EQUIPTABLE_8041{ get{ return table.EQUIPTABLE_8041; } }
    public static int EQUIPTABLE_8042{ get{ return table.EQUIPTABLE_8042; } }
    public static int EQUIPTABLE_8043{ get{ return table.EQUIPTABLE_8043; } }
    public static int EQUIPTABLE_8044{ get{ return table.EQUIPTABLE_8044; } }
    public static int EQUIPTABLE_8045{ get{ return table.EQUIPTABLE_8045; } }
    public static int EQUIPTABLE_8046{ get{ return table.EQUIPTABLE_8046; } }
    public static int EQUIPTABLE_8047{ get{ return table.EQUIPTABLE_8047; } }
    public static int EQUIPTABLE_8048{ get{ return table.EQUIPTABLE_8048; } }
    public static int EQUIPTABLE_8049{ get{ return table.EQUIPTABLE_8049; } }
    public static int EQUIPTABLE_8050{ get{ return table.EQUIPTABLE_8050; } }
    public static int EQUIPTABLE_8051{ get{ return table.EQUIPTABLE_8051; } }
    public static int EQUIPTABLE_8052{ get{ return table.EQUIPTABLE_8052; } }
    public static int EQUIPTABLE_8053{ get{ return table.EQUIPTABLE_8053; } }
    public static int EQUIPTABLE_8054{ get{ return table.EQUIPTABLE_8054; } }
    public static int EQUIPTABLE_8055{ get{ return table.EQUIPTABLE_8055; } }
    public static int EQUIPTABLE_8056{ get{ return table.EQUIPTABLE_8056; } }
    public static int EQUIPTABLE_8057{ get{ return table.EQUIPTABLE_8057; } }
    public static int EQUIPTABLE_8058{ get{ return table.EQUIPTABLE_8058; } }
    public static int EQUIPTABLE_8059{ get{ return table.EQUIPTABLE_8059; } }
    public static int EQUIPTABLE_8060{ get{ return table.EQUIPTABLE_8060; } }
    public static int EQUIPTABLE_8061{ get{ return table.EQUIPTABLE_8061; } }
    public static int EQUIPTABLE_8062{ get{ return table.EQUIPTABLE_8062; } }
    public static int EQUIPTABLE_8063{ get{ return table.EQUIPTABLE_8063; } }
    public static int EQUIPTABLE_8064{ get{ return table.EQUIPTABLE_8064; } }
    public static int EQUIPTABLE_8065{ get{ return table.EQUIPTABLE_8065; } }
    public static int EQUIPTABLE_8066{ get{ return table.EQUIPTABLE_8066; } }
    public static int EQUIPTABLE_8067{ get{ return table.EQUIPTABLE_8067; } }
    public static int EQUIPTABLE_8068{ get{ return table.EQUIPTABLE_8068; } }
    public static int EQUIPTABLE_8069{ get{ return table.EQUIPTABLE_8069; } }
    public static int EQUIPTABLE_8070{ get{ return table.EQUIPTABLE_8070; } }
    public static int EQUIPTABLE_8071{ get{ return table.EQUIPTABLE_8071; } }
    public static int EQUIPTABLE_8072{ get{ return table.EQUIPTABLE_8072; } }
    public static int EQUIPTABLE_8073{ get{ return table.EQUIPTABLE_8073; } }
    public static int EQUIPTABLE_8074{ get{ return table.EQUIPTABLE_8074; } }
    public static int EQUIPTABLE_8075{ get{ return table.EQUIPTABLE_8075; } }
    public static int EQUIPTABLE_8076{ get{ return table.EQUIPTABLE_8076; } }
    public static int EQUIPTABLE_8077{ get{ return table.EQUIPTABLE_8077; } }
    public static int EQUIPTABLE_8078{ get{ return table.EQUIPTABLE_8078; } }
    public static int EQUIPTABLE_8079{ get{ return table.EQUIPTABLE_8079; } }
    public static int EQUIPTABLE_8080{ get{ return table.EQUIPTABLE_8080; } }
    public static int EQUIPTABLE_8081{ get{ return table.EQUIPTABLE_8081; } }
    public static int EQUIPTABLE_8082{ get{ return table.EQUIPTABLE_8082; } }
    public static int EQUIPTABLE_8083{ get{ return table.EQUIPTABLE_8083; } }
    public static int EQUIPTABLE_8084{ get{ return table.EQUIPTABLE_8084; } }
    public static int EQUIPTABLE_8085{ get{ return table.EQUIPTABLE_8085; } }
    public static int EQUIPTABLE_8086{ get{ return table.EQUIPTABLE_8086; } }
    public static int EQUIPTABLE_8087{ get{ return table.EQUIPTABLE_8087; } }
    public static int EQUIPTABLE_8088{ get{ return table.EQUIPTABLE_8088; } }
    public static int EQUIPTABLE_8089{ get{ return table.EQUIPTABLE_8089; } }
    public static int EQUIPTABLE_8090{ get{ return table.EQUIPTABLE_8090; } }
    public static int EQUIPTABLE_8091{ get{ return table.EQUIPTABLE_8091; } }
    public static int EQUIPTABLE_8092{ get{ return table.EQUIPTABLE_8092; } }
    public static int EQUIPTABLE_8093{ get{ return table.EQUIPTABLE_8093; } }
    public static int EQUIPTABLE_8094{ get{ return table.EQUIPTABLE_8094; } }
    public static int EQUIPTABLE_8095{ get{ return table.EQUIPTABLE_8095; } }
    public static int EQUIPTABLE_8096{ get{ return table.EQUIPTABLE_8096; } }
    public static int EQUIPTABLE_8097{ get{ return table.EQUIPTABLE_8097; } }
    public static int EQUIPTABLE_8098{ get{ return table.EQUIPTABLE_8098; } }
    public static int EQUIPTABLE_8099{ get{ return table.EQUIPTABLE_8099; } }
    public static int EQUIPTABLE_8100{ get{ return table.EQUIPTABLE_8100; } }
    public static int EQUIPTABLE_8101{ get{ return table.EQUIPTABLE_8101; } }
    public static int EQUIPTABLE_8102{ get{ return table.EQUIPTABLE_8102; } }
    public static int EQUIPTABLE_8103{ get{ return table.EQUIPTABLE_8103; } }
    public static int EQUIPTABLE_8104{ get{ return table.EQUIPTABLE_8104; } }
    public static int EQUIPTABLE_8105{ get{ return table.EQUIPTABLE_8105; } }
    public static int EQUIPTABLE_8106{ get{ return table.EQUIPTABLE_8106; } }
    public static int EQUIPTABLE_8107{ get{ return table.EQUIPTABLE_8107; } }
    public static int EQUIPTABLE_8108{ get{ return table.EQUIPTABLE_8108; } }
    public static int EQUIPTABLE_8109{ get{ return table.EQUIPTABLE_8109; } }
    public static int EQUIPTABLE_8110{ get{ return table.EQUIPTABLE_8110; } }
    public static int EQUIPTABLE_8111{ get{ return table.EQUIPTABLE_8111; } }
    public static int EQUIPTABLE_8112{ get{ return table.EQUIPTABLE_8112; } }
    public static int EQUIPTABLE_8113{ get{ return table.EQUIPTABLE_8113; } }
    public static int EQUIPTABLE_8114{ get{ return table.EQUIPTABLE_8114; } }
    public static int EQUIPTABLE_8115{ get{ return table.EQUIPTABLE_8115; } }
    public static int EQUIPTABLE_8116{ get{ return table.EQUIPTABLE_8116; } }
    public static int EQUIPTABLE_8117{ get{ return table.EQUIPTABLE_8117; } }
    public static int EQUIPTABLE_8118{ get{ return table.EQUIPTABLE_8118; } }
    public static int EQUIPTABLE_8119{ get{ return table.EQUIPTABLE_8119; } }
    public static int EQUIPTABLE_8120{ get{ return table.EQUIPTABLE_8120; } }
    public static int EQUIPTABLE_8121{ get{ return table.EQUIPTABLE_8121; } }
    public static int EQUIPTABLE_8122{ get{ return table.EQUIPTABLE_8122; } }
    public static int EQUIPTABLE_8123{ get{ return table.EQUIPTABLE_8123; } }
    public static int EQUIPTABLE_8124{ get{ return table.EQUIPTABLE_8124; } }
    public static int EQUIPTABLE_8125{ get{ return table.EQUIPTABLE_8125; } }
    public static int EQUIPTABLE_8126{ get{ return table.EQUIPTABLE_8126; } }
    public static int EQUIPTABLE_8127{ get{ return table.EQUIPTABLE_8127; } }
    public static int EQUIPTABLE_8128{ get{ return table.EQUIPTABLE_8128; } }
    public static int EQUIPTABLE_8129{ get{ return table.EQUIPTABLE_8129; } }
    public static int EQUIPTABLE_8130{ get{ return table.EQUIPTABLE_8130; } }
    public static int EQUIPTABLE_8131{ get{ return table.EQUIPTABLE_8131; } }
    public static int EQUIPTABLE_8132{ get{ return table.EQUIPTABLE_8132; } }
    public static int EQUIPTABLE_8133{ get{ return table.EQUIPTABLE_8133; } }
    public static int EQUIPTABLE_8134{ get{ return table.EQUIPTABLE_8134; } }
    public static int EQUIPTABLE_8135{ get{ return table.EQUIPTABLE_8135; } }
    public static int EQUIPTABLE_8136{ get{ return table.EQUIPTABLE_8136; } }
    public static int EQUIPTABLE_8137{ get{ return table.EQUIPTABLE_8137; } }
    public static int EQUIPTABLE_8138{ get{ return table.EQUIPTABLE_8138; } }
    public static int EQUIPTABLE_8139{ get{ return table.EQUIPTABLE_8139; } }
    public static int EQUIPTABLE_8140{ get{ return table.EQUIPTABLE_8140; } }
    public static int EQUIPTABLE_8141{ get{ return table.EQUIPTABLE_8141; } }
    public static int EQUIPTABLE_8142{ get{ return table.EQUIPTABLE_8142; } }
    public static int EQUIPTABLE_8143{ get{ return table.EQUIPTABLE_8143; } }
    public static int EQUIPTABLE_8144{ get{ return table.EQUIPTABLE_8144; } }
    public static int EQUIPTABLE_8145{ get{ return table.EQUIPTABLE_8145; } }
    public static int EQUIPTABLE_8146{ get{ return table.EQUIPTABLE_8146; } }
    public static int EQUIPTABLE_8147{ get{ return table.EQUIPTABLE_8147; } }
    public static int EQUIPTABLE_8148{ get{ return table.EQUIPTABLE_8148; } }
    public static int EQUIPTABLE_8149{ get{ return table.EQUIPTABLE_8149; } }
    public static int EQUIPTABLE_8150{ get{ return table.EQUIPTABLE_8150; } }
    public static int EQUIPTABLE_8151{ get{ return table.EQUIPTABLE_8151; } }
    public static int EQUIPTABLE_8152{ get{ return table.EQUIPTABLE_8152; } }
    public static int EQUIPTABLE_8153{ get{ return table.EQUIPTABLE_8153; } }
    public static int EQUIPTABLE_8154{ get{ return table.EQUIPTABLE_8154; } }
    public static int EQUIPTABLE_8155{ get{ return table.EQUIPTABLE_8155; } }
    public static int EQUIPTABLE_8156{ get{ return table.EQUIPTABLE_8156; } }
    public static int EQUIPTABLE_8157{ get{ return table.EQUIPTABLE_8157; } }
    public static int EQUIPTABLE_8158{ get{ return table.EQUIPTABLE_8158; } }
    public static int EQUIPTABLE_8159{ get{ return table.EQUIPTABLE_8159; } }
    public static int EQUIPTABLE_8160{ get{ return table.EQUIPTABLE_8160; } }
    public static int EQUIPTABLE_8161{ get{ return table.EQUIPTABLE_8161; } }
    public static int EQUIPTABLE_8162{ get{ return table.EQUIPTABLE_8162; } }
    public static int EQUIPTABLE_8163{ get{ return table.EQUIPTABLE_8163; } }
    public static int EQUIPTABLE_8164{ get{ return table.EQUIPTABLE_8164; } }
    public static int EQUIPTABLE_8165{ get{ return table.EQUIPTABLE_8165; } }
    public static int EQUIPTABLE_8166{ get{ return table.EQUIPTABLE_8166; } }
    public static int EQUIPTABLE_8167{ get{ return table.EQUIPTABLE_8167; } }
    public static int EQUIPTABLE_8168{ get{ return table.EQUIPTABLE_8168; } }
    public static int EQUIPTABLE_8169{ get{ return table.EQUIPTABLE_8169; } }
    public static int EQUIPTABLE_8170{ get{ return table.EQUIPTABLE_8170; } }
    public static int EQUIPTABLE_8171{ get{ return table.EQUIPTABLE_8171; } }
    public static int EQUIPTABLE_8172{ get{ return table.EQUIPTABLE_8172; } }
    public static int EQUIPTABLE_8173{ get{ return table.EQUIPTABLE_8173; } }
    public static int EQUIPTABLE_8174{ get{ return table.EQUIPTABLE_8174; } }
    public static int EQUIPTABLE_8175{ get{ return table.EQUIPTABLE_8175; } }
    public static int EQUIPTABLE_8176{ get{ return table.EQUIPTABLE_8176; } }
    public static int EQUIPTABLE_8177{ get{ return table.EQUIPTABLE_8177; } }
    public static int EQUIPTABLE_8178{ get{ return table.EQUIPTABLE_8178; } }
    public static int EQUIPTABLE_8179{ get{ return table.EQUIPTABLE_8179; } }
    public static int EQUIPTABLE_8180{ get{ return table.EQUIPTABLE_8180; } }
    public static int EQUIPTABLE_8181{ get{ return table.EQUIPTABLE_8181; } }
    public static int EQUIPTABLE_8182{ get{ return table.EQUIPTABLE_8182; } }
    public static int EQUIPTABLE_8183{ get{ return table.EQUIPTABLE_8183; } }
    public static int EQUIPTABLE_8184{ get{ return table.EQUIPTABLE_8184; } }
    public static int EQUIPTABLE_8185{ get{ return table.EQUIPTABLE_8185; } }
    public static int EQUIPTABLE_8186{ get{ return table.EQUIPTABLE_8186; } }
    public static int EQUIPTABLE_8187{ get{ return table.EQUIPTABLE_8187; } }
    public static int EQUIPTABLE_8188{ get{ return table.EQUIPTABLE_8188; } }
    public static int EQUIPTABLE_8189{ get{ return table.EQUIPTABLE_8189; } }
    public static int EQUIPTABLE_8190{ get{ return table.EQUIPTABLE_8190; } }
    public static int EQUIPTABLE_8191{ get{ return table.EQUIPTABLE_8191; } }
    public static int EQUIPTABLE_8192{ get{ return table.EQUIPTABLE_8192; } }
    public static int EQUIPTABLE_8193{ get{ return table.EQUIPTABLE_8193; } }
    public static int EQUIPTABLE_8194{ get{ return table.EQUIPTABLE_8194; } }
    public static int EQUIPTABLE_8195{ get{ return table.EQUIPTABLE_8195; } }
    public static int EQUIPTABLE_8196{ get{ return table.EQUIPTABLE_8196; } }
    public static int EQUIPTABLE_8197{ get{ return table.EQUIPTABLE_8197; } }
    public static int EQUIPTABLE_8198{ get{ return table.EQUIPTABLE_8198; } }
    public static int EQUIPTABLE_8199{ get{ return table.EQUIPTABLE_8199; } }
    public static int EQUIPTABLE_8200{ get{ return table.EQUIPTABLE_8200; } }
    public static int EQUIPTABLE_8201{ get{ return table.EQUIPTABLE_8201; } }
    public static int EQUIPTABLE_8202{ get{ return table.EQUIPTABLE_8202; } }
    public static int EQUIPTABLE_8203{ get{ return table.EQUIPTABLE_8203; } }
    public static int EQUIPTABLE_8204{ get{ return table.EQUIPTABLE_8204; } }
    public static int EQUIPTABLE_8205{ get{ return table.EQUIPTABLE_8205; } }
    public static int EQUIPTABLE_8206{ get{ return table.EQUIPTABLE_8206; } }
    public static int EQUIPTABLE_8207{ get{ return table.EQUIPTABLE_8207; } }
    public static int EQUIPTABLE_8208{ get{ return table.EQUIPTABLE_8208; } }
    public static int EQUIPTABLE_8209{ get{ return table.EQUIPTABLE_8209; } }
    public static int EQUIPTABLE_8210{ get{ return table.EQUIPTABLE_8210; } }
    public static int EQUIPTABLE_8211{ get{ return table.EQUIPTABLE_8211; } }
    public static int EQUIPTABLE_8212{ get{ return table.EQUIPTABLE_8212; } }
    public static int EQUIPTABLE_8213{ get{ return table.EQUIPTABLE_8213; } }
    public static int EQUIPTABLE_8214{ get{ return table.EQUIPTABLE_8214; } }
    public static int EQUIPTABLE_8215{ get{ return table.EQUIPTABLE_8215; } }
    public static int EQUIPTABLE_8216{ get{ return table.EQUIPTABLE_8216; } }
    public static int EQUIPTABLE_8217{ get{ return table.EQUIPTABLE_8217; } }
    public static int EQUIPTABLE_8218{ get{ return table.EQUIPTABLE_8218; } }
    public static int EQUIPTABLE_8219{ get{ return table.EQUIPTABLE_8219; } }
    /// <summary>
    /// Last setting in the block. Adding a setting means adding a field to the table type and a
    /// getter here with the same name. A getter whose field does not exist does not compile.
    /// </summary>
    public static int EQUIPTABLE_8220{ get{ return table.EQUIPTABLE_8220; } }
}
}
