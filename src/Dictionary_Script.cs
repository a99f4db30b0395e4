/*
 * Holds the game's UI text in nine languages and a saved integer "Index", then moves on to the
 * MainMenu scene. Awake runs before Start and either seeds or reads the "Index" preference. Start
 * then keeps Pass_index alive across scene loads, fills degreeDictionary with one string array per
 * language key, copies the keys into keyList, and loads MainMenu. Check1 advances the saved Index
 * by one, wraps it back to 0 after 8, and reloads MainMenu.
 */
using UnityEngine;
using System.Collections.Generic;

public class Dictionary_Script : MonoBehaviour {
	/// <summary>
	/// Maps a language key to that language's UI phrases. The arrays are parallel, so one position
	/// holds the same phrase in every language: position 0 is the daily word challenge title, and
	/// position 3 is the language's own name ("ENGLISH", "FRANÇAIS", "DEUTSCHE"). Keys are
	/// case-sensitive and mixed in case ("english" and "russian", but "Indonesian" and "Italian"),
	/// so lookups must use the exact spelling.
	/// </summary>
	public Dictionary<string, string[]> degreeDictionary = new Dictionary<string, string[]>();
	
	/// <summary>
	/// Object handed to DontDestroyOnLoad in Start, so it outlives the scene change to MainMenu.
	/// </summary>
	public GameObject Pass_index;
	/// <summary>
	/// Copy of degreeDictionary's keys, made at the end of Start, that gives each language an
	/// integer position. It only holds the keys after Start has run.
	/// </summary>
	public List<string> keyList;
	public string[] KeyVAlue;
	/// <summary>
	/// On first launch this inspector value becomes the saved "Index". After that, Awake overwrites
	/// it with the saved value. Check1 changes only the saved value, not this field.
	/// </summary>
	public int index;
	GameObject[] getCount;
	/// <summary>
	/// Unity calls Awake before Start, so the saved Index is settled before the dictionary is built
	/// and the scene is switched.
	/// </summary>
	void Awake()
	{
		// PlayerPrefs persists between sessions, so the key is missing only on the first launch or
		// after the preferences have been cleared.
		if (!PlayerPrefs.HasKey("Index"))
		{
			// First launch: the field's current value (0 unless set in the inspector) becomes the
			// stored starting Index.
			PlayerPrefs.SetInt("Index", index);  
		}
		else
		{	
			// Later launches: the field takes the stored value and drops whatever the inspector
			// held.
			index = PlayerPrefs.GetInt("Index");  
		}
	}
	/// <summary>
	/// Dictionary.Add throws ArgumentException for a key that is already present. Because of this,
	/// the nine Adds below must run only once on an instance, and each language key must be
	/// distinct.
	/// </summary>
	void Start () {
		// Marks Pass_index to survive scene loads. The LoadLevel call at the end of Start would
		// otherwise destroy it together with the rest of this scene.
		DontDestroyOnLoad (Pass_index);

		//english
		degreeDictionary.Add("english",new string[]{"DAILY WORD CHALLENGE",
			"SCORE",
			" TO UNLOCK NEW BALL",
			"ENGLISH",
			"UPGRADE",
			"BALL LIFE",
			"INCREASE BY 10%",
			"OFFLINE MINING",
			"/hr",
			"MINING CAPACITY",
			"CLOSE",
			"COINS & JEWELS",
			"FREE",
			"REBOUNCE",
			"BALL INFO",
			"COINS PER BOUNCE",
			"COINS TO UNLOCK",
			"OK",
			"UNLOCKED",
			"NEW BALL",
			"TUTORIAL",
			"DO YOU WANT TO",
			"UPGRADE ?",
			"YES",
			"NO",
			"TAP RIGHT TO MOVE THE BALL TOWARDS RIGHT DIRECTION.",
			"TAP LEFT TO MOVE THE BALL TOWARDS LEFT DIRECTION",
			"SAVE YOUR BALL FROM RANDOMLY UPWARD MOVING TILES.",
			"JUMP ON BONUS TILE (DIFFERENT COLOR TILE) FOR DOUBLE PROFIT.",
			"TAP AWAY FROM OBSTACLES.",
			"COLLECT AS MANY JEWELS AS POSSIBLE.",
			"SCORE BAR KEEPS THE TRACK OF YOUR COINS COLLECTION.",
			"COMPLETE YOUR DAILY WORD CHALLENGE.",
			"KEEP TRACK OF YOUR TIME.",
			"HAVE AN EYE ON YOUR TOTAL COLLECTION OF JEWELS & COINS.",
			"UNLOCK ALL THE AWESOME POWERFUL BALLS.",
			"CHOOSE THE LANGUAGE COMFORTABLE TO YOU.",
			"REWARD",
			"YOU HAVE PURCHASED",
			"COINS.",
			"JEWELS.",
			"ITEM ALREADY OWNED",
			"OFFLINE EARNING",
			"PRIVACY POLICY",
			"UPGRADE BALL LIFE",
			"NEW BALL UNLOCKED",
			"TIME OVER",
			"DO YOU WANT TO QUIT ?"
		});;;
		
		//french
		degreeDictionary.Add("french",new string[]{"DÉFI DU MOT QUOTIDIEN",
			"BUT",
			" POUR DÉVERROUILLER LA NOUVELLE BALLE",
			"FRANÇAIS",
			"AMÉLIORER",
			"La vie de balle",
			"AUGMENTATION DE 10%",
			"MINIÈRE HORS LIGNE",
			"/heure",
			"CAPACITÉ MINIÈRE",
			"FERMER",
			"MONNAIES ET BIJOUX",
			"GRATUIT",
			"REBOUNCE",
			"BALL INFO",
			"MONNAIES PAR BOUNCE",
			"PIÈCES À DÉVERROUILLER",
			"D'accord",
			"DÉVERROUILLÉ",
			"NEW BALL",
			"DIDACTICIEL",
			"VEUX-TU",
			"UPGRADE?",
			"OUI",
			"NON",
			"TAP DROIT DE DÉPLACER LA BALLE VERS LA BONNE DIRECTION.",
			"TAP GAUCHE POUR DÉPLACER LA BALLE VERS LA GAUCHE",
			"SAUVEGARDER VOTRE BOULE DE TUILES DE DÉPLACEMENT VERS LE HAUT.",
			"SAUTER LES CARREAUX BONUS (DIFFERENT COLOR TILE) POUR DOUBLE PROFIT.",
			"TAPEZ LOIN DES OBSTACLES.",
			"COLLECT COMME BEAUCOUP DE BIJOUX POSSIBLE.",
			"SCORE BAR GARDE LA TRAJECTOIRE DE VOTRE COLLECTION DE MONNAIES.",
			"COMPLÉTEZ VOTRE DÉFI DE MOT QUOTIDIEN.",
			"GARDEZ LA PISTE DE VOTRE TEMPS.",
			"Avoir un oeil sur votre collection totale de bijoux et de pièces.",
			"DÉVERROUILLEZ TOUS LES BALLES PUISSANTS ET IMPRESSIONNANTS.",
			"CHOISISSEZ LA LANGUE COMFORTABLE À VOUS.",
			"RÉCOMPENSE",
			"VOUS AVEZ ACHETÉ",
			"PIÈCES DE MONNAIE.",
			"BIJOUX.",
			"ARTICLE DÉJÀ POSSÉDÉ.",
			"GAINS HORS LIGNE",
			"POLITIQUE DE CONFIDENTIALITÉ",
			"UPGRADE BALL LIFE",
			"NOUVELLE BALLE DÉVERROUILLÉE",
			"TEMPS ÉCOULÉ",
			"VOULEZ-VOUS QUITTER?"});
		
		//german
		degreeDictionary.Add("german",new string[]{"TÄGLICHE WORT HERAUSFORDERUNG",
			" ERGEBNIS",
			" UM DEN NEUEN BALL ZU ENTSPERREN",
			"DEUTSCHE",
			"AKTUALISIERUNG",
			"Ballleben",
			"ERHÖHUNG um 10%",
			"OFFLINE-BERGBAU",
			"/hr",
			"BERGBAUKAPAZITÄT",
			"SCHLIESSEN",
			"Münzen und Juwelen",
			"FREI",
			"REBOUNCE",
			"BALL INFO",
			"MÜNZEN PRO BOUNCE",
			"Münzen zu entsperren",
			"OK",
			"ENTSPERRT",
			"NEUER BALL",
			"TUTORIAL",
			"MÖCHTEN SIE",
			"AKTUALISIERUNG ?",
			"JA",
			"NEIN",
			"TIPP RECHTS, UM DEN BALL NACH RECHTS zu bewegen.",
			"TIPP LINKS, UM DEN KUGEL NACH LINKS ZU VERSCHIEBEN",
			"SPAREN SIE IHREN KUGEL VON ZUFÄLLIG NACH OBEN BEWEGENDEN FLIESEN.",
			"JUMP ON BONUS FLIESE (VERSCHIEDENE FARBFLIESE) FÜR DOPPELTEN GEWINN.",
			"WEG VON HINDERN.",
			"Sammle so viele Juwelen wie möglich.",
			"SCORE BAR BEWAHRT DIE SPUR IHRER COINS COLLECTION.",
			"SCHLIESSEN SIE IHRE TÄGLICHE WORT-HERAUSFORDERUNG AB.",
			"Halten Sie Ihre Zeit fest.",
			"HABE EIN AUGE AUF DEINE GESAMTE SAMMLUNG VON JUWELEN UND MÜNZEN.",
			"ENTSPERREN SIE ALLE FANTASTISCHEN MÄCHTIGEN KUGELN.",
			"WÄHLEN SIE DIE SPRACHE, DIE IHNEN KOMFORTABEL IST.",
			"BELOHNUNG",
			"DU HAST KÄUFERT",
			"Münzen.",
			"Juwelen.",
			"EINZELTEIL, DAS BEREITS BESITZT.",
			"OFFLINE EARNING",
			"DATENSCHUTZ-BESTIMMUNGEN",
			"UPGRADE BALL LEBEN",
			"NEW BALL entsperrt",
			"DIE ZEIT IST UM",
			"WOLLEN SIE VERLASSEN?"});
		
		//indonesian
		degreeDictionary.Add("Indonesian",new string[]{"TANTANGAN WANITA HARIAN",
			"SKOR",
			" TO UNLOCK NEW BALL",
			"BAHASA INDONESIA",
			"MENINGKATKAN",
			"BALL LIFE",
			"MENINGKATKAN OLEH 10%",
			"PENAMBANGAN OFFLINE",
			"/jam",
			"KAPASITAS TAMBANG",
			"DEKAT",
			"KOIN & JEWELS",
			"BEBAS",
			"REBOUNCE",
			"INFO BALL",
			"COINS PER BOUNCE",
			"KOIN UNTUK UNLOCK",
			"baik",
			"DILUKA",
			"BOLA BARU",
			"TUTORIAL",
			"APAKAH KAMU MAU",
			"MENINGKATKAN?",
			"IYA NIH",
			"TIDAK",
			"TAP HAK UNTUK MENGGANTI BOLA MENUJU ARAH KANAN.",
			"TAP KIRI UNTUK MENGGANTI BOLA MENUJU ARAH KIRI",
			"SIMPAN BOLA ANDA DARI DEPAN BERGELOMBANG.",
			"JUMP ON BONUS TILE (TILE WARNA BERBEDA) UNTUK KEUNTUNGAN GANDA.",
			"TAP JAUH DARI HAMBATAN.",
			"KUMPULKAN SEBAGAI BANYAK PERHIASAN SEBAGAI MUNGKIN.",
			"SCORE BAR MENJAGA TRACK KOIN KOIN ANDA.",
			"SELESAIKAN TANTANGAN WAKTU HARIAN ANDA.",
			"MENJAGA TRACK WAKTU ANDA.",
			"MEMILIKI MATA DI KOLEKSI TOTAL ANDA DARI PERHIASAN & KOIN.",
			"BUKA SEMUA BOLA YANG MENGAGUMKAN.",
			"PILIH BAHASA NYAMAN UNTUK ANDA.",
			"PENGHARGAAN",
			"ANDA TELAH DIBELI",
			"KOIN.",
			"JEWELS.",
			"ITEM SUDAH DIMILIKI.",
			"PENGHASILAN OFFLINE",
			"KEBIJAKAN PRIBADI",
			"UPGRADE BALL LIFE",
			"BOLA BARU BUKA",
			"WAKTU HABIS",
			"APAKAH ANDA INGIN QUIT?"});
		
		//italian
		degreeDictionary.Add("Italian",new string[]{"SFIDA DI PAROLA GIORNALIERA",
			"PUNTO",
			" PER SBLOCCARE UNA NUOVA SFERA",
			"ITALIANO",
			"UPGRADE",
			"BALL LIFE",
			"AUMENTO DEL 10%",
			"MINING OFFLINE",
			"/hr",
			"Capacità mineraria",
			"VICINO",
			"MONETE E GIOIELLI",
			"GRATUITO",
			"Rebounce",
			"INFORMAZIONI A SFERA",
			"MONETE PER BOUNCE",
			"MONETE DA SBLOCCARE",
			"ok",
			"SBLOCCATO",
			"NUOVA PALLA",
			"TUTORIAL",
			"VUOI",
			"AGGIORNA?",
			"SÌ",
			"NO",
			"TOCCA DESTRA PER MUOVERE IL PALLONE VERSO LA DIREZIONE DESTRO.",
			"TAP SINISTRA PER SPOSTARE IL PALLONE VERSO LA DIREZIONE SINISTRO",
			"SALVA LA TUA PALLA DAL CASO IN CASO VERSO L'INCASSO.",
			"SALTA SU MATTONELLE BONUS (DIVERSE CARTELLE COLORE) PER DOPPIO PROFITTO.",
			"TOCCARE VIA DA OSTACOLI.",
			"RACCOGLIERE QUANTI GIOIELLI COME POSSIBILE.",
			"SCORE BAR MANTIENE LA TRACCIA DELLA TUA COLLEZIONE MONETE.",
			"COMPLETA LA TUA SFIDA QUOTIDIANA.",
			"MANTIENI LA \u200B\u200BTRACCIA DEL TUO TEMPO.",
			"HANNO UN OCCHIO SULLA TUA COLLEZIONE TOTALE DI GIOIELLI E MONETE.",
			"SBLOCCA TUTTE LE SFERE POTENTI FANTASTICHE.",
			"SCEGLI LA LINGUA CONFORTEVOLE A TE.",
			"RICOMPENSA",
			"HAI ACQUISTATO",
			"MONETE.",
			"GIOIELLI.",
			"ARTICOLO GIÀ PROPRIO.",
			"GUADAGNO OFFLINE",
			"POLITICA SULLA RISERVATEZZA",
			"UPGRADE BALL LIFE",
			"NUOVA SFERA SBLOCCATA",
			"TEMPO FINITO",
			"VUOI USCIRE?"});
		
		//russian
		degreeDictionary.Add("russian",new string[]{"ЕЖЕДНЕВНОЕ СЛОВО",
			"ГОЛ",
			" DLYA OTKRYTIYA NOVOGO SHARA",
			"РУССКИЙ",
			"ОБНОВИТЬ",
			"ШАРОВАЯ ЖИЗНЬ",
			"УВЕЛИЧЕНИЕ НА 10%",
			"ОФЛАЙН ГОРНО",
			"/час",
			"ПРОИЗ ВОДИТЕЛЬНОСТЬ",
			"ЗАКРЫТЬ",
			"МОНЕТЫ И УКРАШЕНИЯ",
			"СВОБОДНО",
			"молотковые",
			"ИНФОРМАЦИЯ ДЛЯ ШАРОВ",
			"МОНЕТЫ НА БУНЦЕ",
			"МОНЕТЫ ДЛЯ РАЗБЛОКИРОВКИ",
			"ОК",
			"UNLOCKED",
			"НОВЫЙ ШАР",
			"РУКОВОДСТВО",
			"ХОТИТЕ ЛИ ВЫ",
			"ОБНОВИТЬ ?",
			"ДА",
			"HET",
			"ПРАВА ПРЯМО СЛЕДУЕТ ПЕРЕДАТЬ ШАРИК НА ПРАВО НА НАПРАВЛЕНИЕ.",
			"ПЕЧАТЬ ЛЕВАЯ, ЧТОБЫ ПЕРЕДАТЬ ШАРИК НА ЛЕВОЕ НАПРАВЛЕНИЕ",
			"СОХРАНИТЕ ВАШ ШАР ОТ СЛУЧАЙНЫХ ПЕРЕМЕЩЕНИЙ.",
			"ПОДЪЕМ НА БОНУСНОЙ ПЛИТКЕ (РАЗЛИЧНАЯ ЦВЕТНАЯ ПЛИТКА) ДЛЯ ДВОЙНОЙ ПРИБЫЛИ.",
			"ТРЕБУЕТСЯ ОТ ПРЕПЯТСТВИЙ.",
			"СОБИРАЙТЕ КАК МНОГО ЮВЕЛИРОВАНИЯ КАК ВОЗМОЖНО.",
			"SCORE BAR ЗАПИСИЛ СЛЕДУЮЩУЮ КОЛЛЕКЦИЮ.",
			"ЗАПОЛНИТЕ ВАШ ЕЖЕДНЕВНЫЙ СЛОВО.",
			"ХРАНИТЕ СЛЕДУЮЩЕЕ ВРЕМЯ.",
			"ИМЕЙТЕ ГЛАЗ ПО ВАШЕЙ ОБЩЕЙ КОЛЛЕКЦИИ ЮВЕЛИРОВ И МОНЕТ.",
			"РАЗБЛОКИРУЙТЕ ВСЕ УДИВИТЕЛЬНЫЕ МОЩНЫЕ ШАРИКИ.",
			"ВЫБЕРИТЕ ЯЗЫК, УДОБНЫЙ ДЛЯ ВАС.",
			"НАГРАДА",
			"ВЫ ПОКУПАЕТЕ",
			"МОНЕТЫ.",
			"УКРАШЕНИЯ.",
			"ДЕТАЛЬ УЖЕ СОБСТВЕННЫЙ.",
			"ОФИЦИАЛЬНОЕ ЗАКОНОДАТЕЛЬСТВО",
			"ПОЛИТИКА КОНФИДЕНЦИАЛЬНОСТИ",
			"ОБНОВЛЕНИЕ ШАРОВОЙ ЖИЗНИ",
			"НОВЫЙ ШАЛ РАЗБЛОКИРОВАН",
			"ВРЕМЯ ВЫШЛО",
			"ХОТИТЕ ВЫЙТИ?"});
		
		//spanish
		degreeDictionary.Add("spanish",new string[]{"DESAFÍO DE LA PALABRA DIARIA",
			"PUNTUACIÓN",
			" PARA DESBLOQUEAR LA BOLA NUEVA",
			"ESPAÑOL",
			"MEJORAR",
			"VIDA DE BOLA",
			"AUMENTAR EN 10%",
			"MINERIA SIN CONEXIÓN",
			"/hora",
			"CAPACIDAD MINERA",
			"CERCA",
			"MONEDAS Y JOYAS",
			"GRATIS",
			"REENCUENTRO",
			"BOLA INFO",
			"MONEDAS POR BOUNCE",
			"MONEDAS PARA DESBLOQUEAR",
			"DE ACUERDO",
			"DESBLOQUEADO",
			"NUEVA BOLA",
			"TUTORIAL",
			"QUIERES",
			"ACTUALIZAR?",
			"SÍ",
			"NO",
			"GIRE A LA DERECHA PARA MOVER LA BOLA HACIA LA DIRECCIÓN CORRECTA.",
			"GIRE A LA IZQUIERDA PARA MOVER LA BOLA HACIA LA DIRECCIÓN A LA IZQUIERDA",
			"AHORRA TU BOLA DESDE ALETA ARRIBA AL AZAR.",
			"SALTE EN AZULEJO BONIFICADO (DIFERENTE AZULEJO DE COLOR) PARA DOBLE GANANCIA.",
			"ALEJARSE DE LOS OBSTÁCULOS.",
			"RECOPILA TANTAS JOYAS COMO SEA POSIBLE.",
			"LA BARRA DE PUNTUACIÓN GUARDA LA PISTA DE TU COLECCIÓN DE MONEDAS.",
			"COMPLETA TU DESAFÍO DE PALABRAS DIARIAS.",
			"MANTENGA PISTA DE SU TIEMPO.",
			"TIENE UN OJO EN SU COLECCIÓN TOTAL DE JOYAS Y MONEDAS.",
			"DESBLOQUEA TODAS LAS BOLAS POTENTES IMPRESIONANTES.",
			"ELIJA EL IDIOMA CONFORTABLE PARA USTED.",
			"RECOMPENSA",
			"USTED HA COMPRADO",
			"MONEDAS.",
			"JOYAS.",
			"EL ARTÍCULO YA ES PROPIEDAD.",
			"FUERA DE LÍNEA",
			"POLÍTICA DE PRIVACIDAD",
			"ACTUALIZAR LA VIDA DE BOLA",
			"BOLA NUEVA DESBLOQUEADA",
			"SE ACABÓ EL TIEMPO",
			"¿QUIERES SALIR?"});
		
		// Thai phrases follow the same order as the English array. For example, position 24 is
		// "NO" in both. A phrase inserted or removed here would shift every later position for
		// this language only.
		degreeDictionary.Add("thai", new string[]{"ความท้าทายในชีวิตประจำวัน",
			"คะแนน",
			" เพื่อปลดล็อกลูกใหม่",
			"ไทย",
			"UPGRADE",
			"ชีวิตของ BALL",
			"เพิ่มขึ้น 10%",
			"การทำเหมืองแร่แบบออฟไลน์",
			"/ ชม",
			"กำลังการผลิตเหมืองแร่",
			"ปิด",
			"เหรียญและอัญมณี",
			"ฟรี",
			"Rebounce",
			"BALL INFO",
			"เหรียญต่อ BOUNCE",
			"เหรียญเพื่อปลดล็อค",
			"ตกลง",
			"ปลดล็อค",
			"ลูกใหม่",
			"การสอน",
			"คุณต้องการที่จะ",
			"อัปเกรดหรือไม่",
			"ใช่",
			"NO",
			"TAP ขวาเพื่อย้ายบอลไปสู่ทิศทางที่ถูกต้อง",
			"แตะซ้ายเพื่อเลื่อนลูกไปทางซ้าย",
			"ช่วยประหยัดบอลจากที่สูงขึ้นเรื่อย ๆ",
			"JUMP ON BONUS TILE (กระเบื้องสีแตกต่างกัน) สำหรับกำไรสองเท่า",
			"TAP ออกจากสิ่งที่เป็นอุปสรรค",
			"สะสมไว้ได้มากเท่าที่จะเป็นไปได้",
			"SCORE BAR จะติดตามการเก็บเหรียญของคุณ",
			"เติมเต็มความท้าทายในชีวิตประจำวันของคุณ",
			"ติดตามเวลาของคุณ",
			"มีตาในการเก็บเครื่องประดับและเหรียญทั้งหมด",
			"ปลดล็อค AWESOME POWER BALLS ทั้งหมด",
			"เลือกภาษาที่เหมาะสำหรับคุณ",
			"รางวัล",
			"คุณซื้อ",
			"เหรียญ",
			"JEWELS",
			"รายการที่เป็นปัจจุบันแล้ว",
			"ออฟไลน์ EARNING",
			"นโยบายความเป็นส่วนตัว",
			"ชีวิตอัพเกรด BALL",
			"ลูกบอลใหม่ปลดล็อค",
			"หมดเวลา",
			"คุณต้องการที่จะเลิก?"});	
		
		//portuguese
		degreeDictionary.Add("portuguese",new string[]{"DESAFIO DA PALAVRA DIÁRIA",
			"PONTO",
			" PARA DESBLOQUEAR A NOVA BOLA",
			"PORTUGUÊS",
			"ATUALIZAR",
			"VIDA DE BOLA",
			"AUMENTO DE 10%",
			"MINERAÇÃO OFFLINE",
			"/ h",
			"CAPACIDADE DE MINERAÇÃO",
			"FECHAR",
			"MOEDAS E JÓIAS",
			"LIVRE",
			"REBOUNCE",
			"BOLA INFO",
			"MOEDAS POR SALTO",
			"MOEDAS PARA DESBLOQUEAR",
			"Está bem",
			"DESBLOQUEADO",
			"NOVA BOLA",
			"TUTORIAL",
			"VOCÊ QUER",
			"ATUALIZAR ?",
			"SIM",
			"NÃO",
			"TOQUE DIREITO PARA MOVER A BOLA PARA A DIREÇÃO DIREITA.",
			"TAP DEIXOU MOVER A BOLA PARA A DIREÇÃO À ESQUERDA.",
			"SALVAR SUA BOLA DE ALEATÓRIA PARA CIMA AS TELHAS EM MOVIMENTO.",
			"SALTO NA TELHA DE BÔNUS (DIFERENTE NÍVEL DE CORES) PARA O LUCRO DUPLO.",
			"TOCAR LONGE DE OBSTÁCULOS.",
			"COLETE COMO MUITAS JÓIAS O POSSÍVEL.",
			"SCORE BAR MANTÉM A FAIXA DE SUA COLEÇÃO DE MOEDAS.",
			"COMPLETE SEU DESAFIO DA PALAVRA DIÁRIA.",
			"Mantenha o rastro do seu tempo.",
			"TENHA UM OLHO NA SUA COLEÇÃO TOTAL DE JÓIAS E MOEDAS.",
			"DESBLOQUEIE TODAS AS BOLAS PODEROSAS IMPRESSIONANTES.",
			"ESCOLHA O IDIOMA CONFORTÁVEL PARA VOCÊ.",
			"RECOMPENSA",
			"VOCÊ COMPROU",
			"MOEDAS.",
			"JÓIAS.",
			"ITEM JÁ POSSUÍDO",
			"GANHO OFFLINE",
			"POLÍTICA DE PRIVACIDADE",
			"VIDA DE BOLA DE ATUALIZAÇÃO",
			"NOVA BOLA DESBLOQUEADA",
			"TEMPO ACABOU",
			"VOCÊ QUER SAIR?"});
		
		// Takes a snapshot of the keys after all nine Adds, so keyList has nine entries.
		// Dictionary does not document an enumeration order, so code that maps a position to a
		// language depends on the order this runtime returns. Keys added to the dictionary after
		// this line would not appear in keyList.
		keyList = new List<string>(degreeDictionary.Keys);
		// Runs only after the dictionary and keyList are filled. Loading replaces the current
		// scene, so objects not marked with DontDestroyOnLoad (Pass_index is marked) are
		// destroyed.
		Application.LoadLevel("MainMenu"); 
	}
	/// <summary>
	/// Steps the saved Index to the next of nine values and reloads MainMenu. The write goes
	/// straight to PlayerPrefs, so the index field keeps its old value until a later Awake reads it
	/// back.
	/// </summary>
	public void Check1()
	{
		// Values below 8 are increased by one, so 0 becomes 1 and 7 becomes 8. A stored 8 fails
		// this test and falls to the branch below. The result is the cycle 0, 1, …, 8, 0: nine
		// positions, one for each language added in Start. A negative stored value also passes
		// this test, so it climbs by one on each call instead of resetting.
		if(PlayerPrefs.GetInt("Index")<8){
			PlayerPrefs.SetInt("Index", PlayerPrefs.GetInt("Index")+1);
		}
		else if(PlayerPrefs.GetInt("Index")>=7){
			// Only values of 8 or more reach this branch, because every smaller value took the
			// first branch. Any such value, for example 8 or 12, resets to 0.
			PlayerPrefs.SetInt("Index", 0);
		}
		// Reloads MainMenu after the new Index has been written, so the scene starts again with
		// the updated value already saved.
		Application.LoadLevel("MainMenu");
	}
}
