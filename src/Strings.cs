/*
 * Supplies the application's user-facing text in English and Korean through one object that raises
 * change notifications. Two static dictionaries map a key to its text. Each public property passes
 * its own name as the key to one shared lookup. That lookup uses the Korean table only when the
 * current language is exactly "ko", falls back to the English table, and finally returns the key
 * itself. Assigning a different language raises one PropertyChanged with a null name, so listeners
 * re-read every property and get the text for the new language.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace D2RSO.Localization
{
    /// <summary>
    /// To add a new text, put an entry in En, optionally one in Ko, and add a property whose name
    /// is exactly the key. The property name is the lookup key, so any spelling difference makes
    /// the screen show the raw property name instead of the text.
    /// </summary>
    public class Strings : INotifyPropertyChanged
    {
        /// <summary>
        /// English table, used for every language other than "ko" and for any key the Korean table
        /// lacks. Keys are matched with the default string comparer, which is ordinal and
        /// case-sensitive. These entries use the indexer form, so a repeated key does not throw;
        /// the later value quietly replaces the earlier one. Escapes are resolved by the compiler:
        /// "\n" becomes a line break and "\\" a single backslash. Percent-delimited text such as
        /// %LOCALAPPDATA% stays literal because nothing here expands it.
        /// </summary>
        private static readonly Dictionary<string, string> En = new()
        {
            ["AppTitle"] = "Rowan's D2R Skill Overlay v1.0",
            ["AppTitleWithVersion"] = "Rowan's D2R Skill Overlay v1.0",
            ["OptionsTitle"] = "Options",
            ["GetHelp"] = "Get help",
            ["OpenHideWindow"] = "Open/Hide window",
            ["Exit"] = "Exit",
            ["ShowHideOverlay"] = "Show/Hide overlay preview",
            ["StartTracking"] = "Start tracking",
            ["StopTracking"] = "Stop tracking",
            ["Settings"] = "Settings",
            ["ExitApp"] = "Exit the app",
            ["Profile"] = "Profile",
            ["RemoveProfile"] = "Remove profile",
            ["AddNewProfile"] = "Add new profile",
            ["AddNewSkill"] = "Add new Skill",
            ["DurationSec"] = "Duration (sec)",
            ["SelectKey"] = "Select Key",
            ["SkillKey"] = "Skill Key",
            ["SelectKeyTooltip"] = "Key to select this skill in-game (e.g. F1~F8). Leave empty if skill is always on the same slot.",
            ["SkillKeyTooltip"] = "Key that activates the skill (e.g. Right Click). The timer starts when this key is pressed.",
            ["InsertLeft"] = "Insert tracker icons on the left",
            ["InsertLeftTooltip"] = "Insert new icons from the left edge instead of adding to the right",
            ["VerticalTracker"] = "Vertical tracker",
            ["VerticalTrackerTooltip"] = "Position icons vertically instead of horizontally",
            ["ShowDigits"] = "Show digits in tracker",
            ["ShowDigitsTooltip"] = "Show or hide countdown timer digits beside the icon",
            ["StartOnLaunch"] = "Start tracking on app launch",
            ["StartOnLaunchTooltip"] = "Automatically start tracking when the application starts",
            ["TrackerSize"] = "Tracker Size",
            ["RedIconSec"] = "Blink warning (sec)",
            ["RedIconSecTooltip"] = "Icon blinks when specified number of seconds are left. Set 0 to disable.",
            ["Close"] = "Close",
            ["Language"] = "Language",
            ["OverlayOpacity"] = "Overlay Opacity",
            ["Tracker"] = "Tracker",
            ["DragMe"] = "Drag Me",
            ["Confirmation"] = "Confirmation",
            ["DeleteProfileMsg"] = "Delete selected profile with all related skills?",
            ["AddProfileTitle"] = "Add new profile",
            ["EnterName"] = "Enter name",
            ["Add"] = "Add",
            ["HelpTitle"] = "How to Use",
            ["HelpMessage"] =
                "1. Add a new skill and select its icon\n" +
                "2. Set the skill duration (cooldown time in seconds)\n" +
                "3. Set Select Key (skill slot key, e.g. F1~F8)\n" +
                "   - Leave empty to trigger on Skill Key alone\n" +
                "4. Set Skill Key (activation key, e.g. Right Click)\n" +
                "5. Press the Eye button to position the overlay\n" +
                "6. Press the Play button to start tracking\n\n" +
                "The overlay timer activates when you press\n" +
                "Select Key → Skill Key in sequence.\n" +
                "If no Select Key is set, pressing Skill Key\n" +
                "alone will activate the timer.",
            ["AdminWarningTitle"] = "D2RSO - Insufficient Privileges",
            ["AdminWarningMsg"] = "D2RSO must run as Administrator to capture input while D2R is focused.\nPlease restart as Administrator.",
            ["OpenSourceBy"] = "Maintained & Advanced by Rowan(Studio Nine) | Original Source by Tobin Vale",
            ["Copyright"] = "Diablo II: Resurrected is a registered trademark of © BLIZZARD ENTERTAINMENT, INC.",
            // Skill names
            ["SkillArmageddon"] = "Armageddon",
            ["SkillBattleCommand"] = "Battle Command",
            ["SkillBattleCry"] = "Battle Cry",
            ["SkillBattleOrders"] = "Battle Orders",
            ["SkillBladeSentinel"] = "Blade Sentinel",
            ["SkillBladeShield"] = "Blade Shield",
            ["SkillBonePrison"] = "Bone Prison",
            ["SkillBoneWall"] = "Bone Wall",
            ["SkillBurstOfSpeed"] = "Burst of Speed",
            ["SkillCloakOfShadows"] = "Cloak of Shadows",
            ["SkillConversion"] = "Conversion",
            ["SkillDecoy"] = "Decoy",
            ["SkillEnchant"] = "Enchant",
            ["SkillEnergyShield"] = "Energy Shield",
            ["SkillFade"] = "Fade",
            ["SkillFrenzy"] = "Frenzy",
            ["SkillFrozenArmor"] = "Frozen Armor",
            ["SkillGrimWard"] = "Grim Ward",
            ["SkillHolyShield"] = "Holy Shield",
            ["SkillHowl"] = "Howl",
            ["SkillHurricane"] = "Hurricane",
            ["SkillHydra"] = "Hydra",
            ["SkillInnerSight"] = "Inner Sight",
            ["SkillRevive"] = "Revive",
            ["SkillShiverArmor"] = "Shiver Armor",
            ["SkillShout"] = "Shout",
            ["SkillSlowMissiles"] = "Slow Missiles",
            ["SkillVenom"] = "Venom",
            ["SkillWerebear"] = "Werebear",
            ["SkillWerewolf"] = "Werewolf",
            ["PresetLoad"] = "Load Preset",
            ["ClassBarbarian"] = "Barbarian",
            ["ClassSorceress"] = "Sorceress",
            ["ClassNecromancer"] = "Necromancer",
            ["ClassPaladin"] = "Paladin",
            ["ClassAmazon"] = "Amazon",
            ["ClassAssassin"] = "Assassin",
            ["ClassDruid"] = "Druid",
            ["ClassWarlock"] = "Warlock",
            ["SelectClass"] = "Select class to load preset skills",
            ["AllClasses"] = "(All)",
            ["ClassLabel"] = "Class",
            ["SelectClassFirst"] = "Please select a class first before adding a new build.",
            ["ProfileTabDesc"] = "Export or import profiles to share builds with other users.",
            ["CopyProfile"] = "Copy Profile",
            ["AddSkillImage"] = "Add custom skill image",
            ["PresetLoaded"] = "Preset loaded!",
            ["ExportProfile"] = "Export Profile",
            ["ImportProfile"] = "Import Profile",
            ["ExportSuccess"] = "Profile exported successfully!",
            ["ImportSuccess"] = "Profile imported successfully!",
            ["ImportError"] = "Failed to import profile. Invalid file format.",
            // Tabs
            ["TabGeneral"] = "General",
            ["TabOverlay"] = "Overlay",
            ["TabProfile"] = "Profiles",
            ["TabAbout"] = "About",
            ["Version"] = "Version",
            ["FaqButton"] = "FAQ & Help",
            // Wizard
            ["WizardStep1Title"] = "Welcome!",
            ["WizardStep1Desc"] = "Select your preferred language to get started.",
            ["WizardStep2Title"] = "How it works",
            ["WizardStep3Title"] = "Quick Start",
            ["WizardStep3Desc"] = "Select your class to load preset skills, or skip to configure manually.",
            ["WizardConceptSelectKey"] = "1. Select Key (e.g. F1~F8)",
            ["WizardConceptSelectKeyDesc"] = "Press the skill slot key in-game to tell D2RSO which skill you're about to use. Leave empty if the skill is always on the same slot.",
            ["WizardConceptSkillKey"] = "2. Skill Key (e.g. Right Click)",
            ["WizardConceptSkillKeyDesc"] = "Press the activation key to cast the skill. The cooldown timer starts when this key is pressed.",
            ["WizardConceptResult"] = "Timer starts on the overlay!",
            ["WizardNext"] = "Next",
            ["WizardBack"] = "Back",
            ["WizardSkip"] = "Skip",
            ["WizardComplete"] = "Complete",
            // FAQ
            ["Faq1Q"] = "The app won't start",
            ["Faq1A"] = "Right-click D2RSO.exe and select 'Run as Administrator'. The app requires admin privileges to capture keyboard/mouse input while D2R is focused.",
            ["Faq2Q"] = "The overlay is not visible",
            ["Faq2A"] = "Click the Eye button to preview and position the overlay. If D2R is in exclusive fullscreen, switch to Windowed Fullscreen mode in D2R settings.",
            ["Faq3Q"] = "Key input is not detected",
            ["Faq3A"] = "Ensure D2RSO is running as Administrator. Add D2RSO.exe to your antivirus exception list if input is still not detected.",
            ["Faq4Q"] = "Settings are not saved",
            ["Faq4A"] = "Check that the folder %LOCALAPPDATA%\\D2RSO exists and has write permissions.",
            ["Faq5Q"] = "What is Select Key?",
            ["Faq5A"] = "Select Key is the skill slot key (F1~F8) in Diablo 2. It tells D2RSO which skill you selected. Leave it empty if the skill is always on the same slot.",
            ["Faq6Q"] = "How to use a gamepad?",
            ["Faq6A"] = "Connect your gamepad before starting D2RSO. Select 'GamePad Button 0~9' in the key dropdowns.",
            ["Faq7Q"] = "How to move the overlay?",
            ["Faq7A"] = "Click the Eye button, then drag the preview to your desired position. The position is saved automatically.",
            ["Faq8Q"] = "Timer is not accurate",
            ["Faq8A"] = "The timer uses fixed durations. Cooldown reduction from items or skill levels is not automatically detected. Adjust the duration manually.",
            ["Faq9Q"] = "How to share profiles?",
            ["Faq9A"] = "Go to Settings > Profiles > Export Profile to save as JSON. Share the file and use Import Profile to load it.",
            ["Faq10Q"] = "How to uninstall?",
            ["Faq10A"] = "Just delete the program folder. That's it.",
            ["TimerTextColorLabel"] = "Timer text color",
            ["WarningColorLabel"] = "Warning color",
        };

        /// <summary>
        /// Korean table, consulted only while _currentLanguage equals "ko". If a key is missing
        /// here, the user sees the English text, not the key name, because Get tries En next. Some
        /// values, such as AppTitle and OpenSourceBy, are identical to the English ones, so
        /// switching language leaves them unchanged.
        /// </summary>
        private static readonly Dictionary<string, string> Ko = new()
        {
            ["AppTitle"] = "Rowan's D2R Skill Overlay v1.0",
            ["AppTitleWithVersion"] = "Rowan's D2R Skill Overlay v1.0",
            ["OptionsTitle"] = "설정",
            ["GetHelp"] = "도움말",
            ["OpenHideWindow"] = "창 열기/숨기기",
            ["Exit"] = "종료",
            ["ShowHideOverlay"] = "오버레이 미리보기 표시/숨기기",
            ["StartTracking"] = "추적 시작",
            ["StopTracking"] = "추적 중지",
            ["Settings"] = "설정",
            ["ExitApp"] = "앱 종료",
            ["Profile"] = "프로필",
            ["RemoveProfile"] = "프로필 삭제",
            ["AddNewProfile"] = "새 프로필 추가",
            ["AddNewSkill"] = "새 스킬 추가",
            ["DurationSec"] = "지속시간 (초)",
            ["SelectKey"] = "선택 키",
            ["SkillKey"] = "스킬 키",
            ["SelectKeyTooltip"] = "게임 내에서 이 스킬을 선택하는 키 (예: F1~F8).\n스킬이 항상 같은 슬롯에 있다면 비워두세요.\n비워두면 스킬 키만 눌러도 바로 타이머가 시작됩니다.",
            ["SkillKeyTooltip"] = "스킬을 시전하는 키 (예: 우클릭).\n이 키를 누르면 쿨다운 타이머가 시작됩니다.",
            ["InsertLeft"] = "트래커 아이콘을 왼쪽부터 삽입",
            ["InsertLeftTooltip"] = "새 아이콘을 오른쪽에 추가하는 대신 왼쪽 끝부터 삽입합니다",
            ["VerticalTracker"] = "수직 트래커",
            ["VerticalTrackerTooltip"] = "아이콘을 수평이 아닌 수직으로 배치합니다",
            ["ShowDigits"] = "트래커에 숫자 표시",
            ["ShowDigitsTooltip"] = "아이콘 옆에 카운트다운 타이머 숫자를 표시하거나 숨깁니다",
            ["StartOnLaunch"] = "앱 시작 시 자동 추적 시작",
            ["StartOnLaunchTooltip"] = "앱이 실행되면 자동으로 추적을 시작합니다",
            ["TrackerSize"] = "트래커 크기",
            ["RedIconSec"] = "깜빡임 경고 (초)",
            ["RedIconSecTooltip"] = "타이머에 지정한 초만큼 남으면 아이콘이 깜빡입니다. 0으로 설정하면 비활성화됩니다.",
            ["Close"] = "닫기",
            ["Language"] = "언어 (Language)",
            ["OverlayOpacity"] = "오버레이 투명도",
            ["Tracker"] = "트래커",
            ["DragMe"] = "여기를 드래그하세요",
            ["Confirmation"] = "확인",
            ["DeleteProfileMsg"] = "선택한 프로필과 관련된 모든 스킬을 삭제하시겠습니까?",
            ["AddProfileTitle"] = "새 프로필 추가",
            ["EnterName"] = "이름을 입력하세요",
            ["Add"] = "추가",
            ["HelpTitle"] = "사용법 안내",
            ["HelpMessage"] =
                "📌 기본 설정 방법\n\n" +
                "1. [새 스킬 추가] 버튼을 눌러 스킬을 추가합니다\n" +
                "2. 스킬 아이콘을 선택합니다\n" +
                "3. 지속시간(초)을 설정합니다 (스킬 쿨다운 시간)\n" +
                "4. 선택 키를 설정합니다 (F1~F8 등 스킬 슬롯 키)\n" +
                "   ※ 비워두면 스킬 키만 눌러도 작동합니다\n" +
                "5. 스킬 키를 설정합니다 (우클릭 등 시전 키)\n\n" +
                "📌 사용 방법\n\n" +
                "6. 👁 눈 버튼으로 오버레이 위치를 조정합니다\n" +
                "7. ▶ 재생 버튼을 눌러 추적을 시작합니다\n\n" +
                "📌 작동 원리\n\n" +
                "선택 키 → 스킬 키 순서로 누르면\n" +
                "오버레이에 쿨다운 타이머가 표시됩니다.\n\n" +
                "선택 키가 없으면 스킬 키만 누르면\n" +
                "바로 타이머가 시작됩니다.",
            ["AdminWarningTitle"] = "D2RSO - 권한 부족",
            ["AdminWarningMsg"] = "D2RSO가 D2R 실행 중 입력을 감지하려면 관리자 권한으로 실행해야 합니다.\n관리자 권한으로 다시 시작해주세요.",
            ["OpenSourceBy"] = "Maintained & Advanced by Rowan(Studio Nine) | Original Source by Tobin Vale",
            ["Copyright"] = "Diablo II: Resurrected는 © BLIZZARD ENTERTAINMENT, INC.의 등록 상표입니다.",
            // Skill names
            ["SkillArmageddon"] = "아마겟돈",
            ["SkillBattleCommand"] = "전투 명령",
            ["SkillBattleCry"] = "전투 함성",
            ["SkillBattleOrders"] = "전투 지시",
            ["SkillBladeSentinel"] = "칼날 파수꾼",
            ["SkillBladeShield"] = "칼날 방패",
            ["SkillBonePrison"] = "뼈 감옥",
            ["SkillBoneWall"] = "뼈 벽",
            ["SkillBurstOfSpeed"] = "속도 폭발",
            ["SkillCloakOfShadows"] = "그림자 망토",
            ["SkillConversion"] = "개종",
            ["SkillDecoy"] = "미끼",
            ["SkillEnchant"] = "마력 부여",
            ["SkillEnergyShield"] = "에너지 방패",
            ["SkillFade"] = "희미해지기",
            ["SkillFrenzy"] = "광분",
            ["SkillFrozenArmor"] = "냉기 갑옷",
            ["SkillGrimWard"] = "섬뜩한 수호물",
            ["SkillHolyShield"] = "신성한 방패",
            ["SkillHowl"] = "울부짖기",
            ["SkillHurricane"] = "허리케인",
            ["SkillHydra"] = "히드라",
            ["SkillInnerSight"] = "내면의 시야",
            ["SkillRevive"] = "부활",
            ["SkillShiverArmor"] = "전율 갑옷",
            ["SkillShout"] = "외침",
            ["SkillSlowMissiles"] = "투사체 감속",
            ["SkillVenom"] = "독",
            ["SkillWerebear"] = "변신 곰",
            ["SkillWerewolf"] = "변신 늑대",
            ["PresetLoad"] = "프리셋 불러오기",
            ["ClassBarbarian"] = "야만용사",
            ["ClassSorceress"] = "원소술사",
            ["ClassNecromancer"] = "강령술사",
            ["ClassPaladin"] = "성기사",
            ["ClassAmazon"] = "아마존",
            ["ClassAssassin"] = "암살자",
            ["ClassDruid"] = "드루이드",
            ["ClassWarlock"] = "악마술사",
            ["SelectClass"] = "프리셋 스킬을 불러올 직업을 선택하세요",
            ["AllClasses"] = "(전체)",
            ["ClassLabel"] = "직업",
            ["SelectClassFirst"] = "새 빌드를 추가하려면 먼저 직업을 선택해주세요.",
            ["ProfileTabDesc"] = "프로필을 내보내거나 가져와서 다른 사용자와 빌드를 공유하세요.",
            ["CopyProfile"] = "프로필 복사",
            ["AddSkillImage"] = "스킬 이미지 추가",
            ["PresetLoaded"] = "프리셋이 로드되었습니다!",
            ["ExportProfile"] = "프로필 내보내기",
            ["ImportProfile"] = "프로필 가져오기",
            ["ExportSuccess"] = "프로필을 성공적으로 내보냈습니다!",
            ["ImportSuccess"] = "프로필을 성공적으로 가져왔습니다!",
            ["ImportError"] = "프로필을 가져올 수 없습니다. 파일 형식이 올바르지 않습니다.",
            // Tabs
            ["TabGeneral"] = "일반",
            ["TabOverlay"] = "오버레이",
            ["TabProfile"] = "프로필",
            ["TabAbout"] = "정보",
            ["Version"] = "버전",
            ["FaqButton"] = "FAQ 및 도움말",
            // Wizard
            ["WizardStep1Title"] = "환영합니다!",
            ["WizardStep1Desc"] = "사용할 언어를 선택하세요.",
            ["WizardStep2Title"] = "작동 원리",
            ["WizardStep3Title"] = "빠른 시작",
            ["WizardStep3Desc"] = "직업을 선택하면 프리셋 스킬이 자동으로 로드됩니다. 건너뛰고 직접 설정할 수도 있습니다.",
            ["WizardConceptSelectKey"] = "1. 선택 키 (예: F1~F8)",
            ["WizardConceptSelectKeyDesc"] = "게임 내 스킬 슬롯 키를 눌러 D2RSO에 어떤 스킬을 사용할지 알려줍니다.\n스킬이 항상 같은 슬롯에 있다면 비워두세요.",
            ["WizardConceptSkillKey"] = "2. 스킬 키 (예: 우클릭)",
            ["WizardConceptSkillKeyDesc"] = "스킬 시전 키를 누르면 쿨다운 타이머가 시작됩니다.",
            ["WizardConceptResult"] = "오버레이에 타이머가 표시됩니다!",
            ["WizardNext"] = "다음",
            ["WizardBack"] = "이전",
            ["WizardSkip"] = "건너뛰기",
            ["WizardComplete"] = "완료",
            // FAQ
            ["Faq1Q"] = "앱이 실행되지 않아요",
            ["Faq1A"] = "D2RSO.exe를 우클릭하여 '관리자 권한으로 실행'을 선택하세요. D2R이 포커스된 상태에서 입력을 감지하려면 관리자 권한이 필요합니다.",
            ["Faq2Q"] = "오버레이가 안 보여요",
            ["Faq2A"] = "눈 버튼을 클릭하여 오버레이 위치를 확인하세요. D2R이 전체화면이면 '창모드 전체화면'으로 변경하세요.",
            ["Faq3Q"] = "키 입력이 감지되지 않아요",
            ["Faq3A"] = "관리자 권한으로 실행 중인지 확인하세요. 안티바이러스에서 D2RSO.exe를 예외 처리해주세요.",
            ["Faq4Q"] = "설정이 저장되지 않아요",
            ["Faq4A"] = "%LOCALAPPDATA%\\D2RSO 폴더가 존재하고 쓰기 권한이 있는지 확인하세요.",
            ["Faq5Q"] = "선택 키(Select Key)가 뭔가요?",
            ["Faq5A"] = "디아블로2의 스킬 슬롯 선택 키(F1~F8)입니다. D2RSO에 어떤 스킬을 선택했는지 알려줍니다. 스킬이 항상 같은 슬롯에 있으면 비워두세요.",
            ["Faq6Q"] = "게임패드 사용법",
            ["Faq6A"] = "D2RSO 시작 전에 게임패드를 연결하세요. 키 드롭다운에서 'GamePad Button 0~9'를 선택합니다.",
            ["Faq7Q"] = "오버레이 위치를 변경하고 싶어요",
            ["Faq7A"] = "눈 버튼을 클릭한 후 미리보기를 드래그하여 원하는 위치로 이동하세요. 위치는 자동 저장됩니다.",
            ["Faq8Q"] = "타이머가 정확하지 않아요",
            ["Faq8A"] = "타이머는 고정 시간을 사용합니다. 아이템이나 스킬 레벨에 따른 쿨다운 감소는 자동 감지되지 않으므로 직접 시간을 조정하세요.",
            ["Faq9Q"] = "프로필을 공유하고 싶어요",
            ["Faq9A"] = "설정 > 프로필 > 프로필 내보내기로 JSON 파일을 저장하세요. 파일을 공유하고 프로필 가져오기로 불러올 수 있습니다.",
            ["Faq10Q"] = "앱을 삭제하고 싶어요",
            ["Faq10A"] = "프로그램이 설치된 폴더를 삭제하면 됩니다.",
            ["TimerTextColorLabel"] = "타이머 텍스트 색상",
            ["WarningColorLabel"] = "경고 색상",
        };

        /// <summary>
        /// Starts as "ko", so Korean text is returned until someone assigns another language. The
        /// comparison in Get is exact and ordinal, so values like "KO" or "ko-KR" select English.
        /// </summary>
        private string _currentLanguage = "ko";

        /// <summary>
        /// A separately constructed instance has its own language field and its own subscribers.
        /// Changing CurrentLanguage on Instance neither changes nor notifies such an instance.
        /// </summary>
        public Strings() { }

        /// <summary>
        /// Created once by the static property initializer. All code that reads Instance shares one
        /// language setting and one PropertyChanged event.
        /// </summary>
        public static Strings Instance { get; } = new Strings();

        /// <summary>
        /// Accepts any string, including null, without validation. Only the exact value "ko"
        /// changes what Get returns; every other value, null included, yields English text.
        /// </summary>
        public string CurrentLanguage
        {
            get => _currentLanguage;
            // Order matters here: store the new value first, then notify, because listeners read
            // the text properties during the event.
            set
            {
                // Assigning the current value again returns early without raising the event. For
                // example, setting "ko" while already "ko" causes no refresh at all.
                if (_currentLanguage == value) return;
                // Must happen before the notification. Each property read during the event goes
                // through Get, and Get reads this field, so notifying first would hand listeners
                // the old language's text.
                _currentLanguage = value;
                // Passing null explicitly overrides CallerMemberName, which would otherwise supply
                // "CurrentLanguage". A null name signals that all properties changed. Without it,
                // only bindings to CurrentLanguage would refresh and every label would keep its
                // old-language text.
                OnPropertyChanged(null);
            }
        }

        /// <summary>
        /// CallerMemberName fills key with the name of the calling property. For example, reading
        /// SkillKey calls Get("SkillKey"). The lookup never caches, so each read reflects the
        /// language at the moment of the read.
        /// </summary>
        private string Get([CallerMemberName] string? key = null)
        {
            // Reached only if a caller passes null explicitly, because the properties always
            // supply their own name. Returning an empty string here also keeps the null away from
            // Dictionary.TryGetValue, which throws ArgumentNullException on a null key.
            if (key == null) return "";
            // Trace with language "ko" and key "Exit": Ko holds the key, so the Korean word is
            // returned. With language "en", the language test fails before Ko is searched, and
            // control moves to the English lookup.
            if (_currentLanguage == "ko" && Ko.TryGetValue(key, out var ko))
                return ko;
            // Serves every non-"ko" language, and also serves "ko" for any key absent from Ko.
            if (En.TryGetValue(key, out var en))
                return en;
            // Last resort when neither table holds the key. A property named Foo with no entries
            // displays "Foo" rather than an empty string or an exception, which makes a missing or
            // misspelled key visible on screen.
            return key;
        }

        /// <summary>
        /// Each of these expression-bodied properties is only a call to Get. The property name must
        /// stay identical to its dictionary key, so renaming a property without renaming its
        /// entries in both tables changes the displayed text to the bare name.
        /// </summary>
        public string AppTitle => Get();
        public string AppTitleWithVersion => Get();
        public string OptionsTitle => Get();
        public string GetHelp => Get();
        public string OpenHideWindow => Get();
        public string Exit => Get();
        public string ShowHideOverlay => Get();
        public string StartTracking => Get();
        public string StopTracking => Get();
        public string Settings => Get();
        public string ExitApp => Get();
        public string Profile => Get();
        public string RemoveProfile => Get();
        public string AddNewProfile => Get();
        public string AddNewSkill => Get();
        public string DurationSec => Get();
        public string SelectKey => Get();
        public string SkillKey => Get();
        public string SelectKeyTooltip => Get();
        public string SkillKeyTooltip => Get();
        public string InsertLeft => Get();
        public string InsertLeftTooltip => Get();
        public string VerticalTracker => Get();
        public string VerticalTrackerTooltip => Get();
        public string ShowDigits => Get();
        public string ShowDigitsTooltip => Get();
        public string StartOnLaunch => Get();
        public string StartOnLaunchTooltip => Get();
        public string TrackerSize => Get();
        public string RedIconSec => Get();
        public string RedIconSecTooltip => Get();
        public string Close => Get();
        public string Language => Get();
        public string OverlayOpacity => Get();
        public string Tracker => Get();
        public string DragMe => Get();
        public string Confirmation => Get();
        public string DeleteProfileMsg => Get();
        public string AddProfileTitle => Get();
        public string EnterName => Get();
        public string Add => Get();
        public string HelpTitle => Get();
        /// <summary>
        /// Yields one string joined at compile time from several literals, with "\n" line breaks
        /// inside. The English and Korean versions have different line counts and layouts, so any
        /// code that shows this text must cope with either length.
        /// </summary>
        public string HelpMessage => Get();
        public string AdminWarningTitle => Get();
        /// <summary>
        /// Contains an embedded "\n", so the message spans two lines in both languages.
        /// </summary>
        public string AdminWarningMsg => Get();
        /// <summary>
        /// Has the same value in both tables, so changing language does not change this text.
        /// </summary>
        public string OpenSourceBy => Get();
        public string Copyright => Get();

        // Skill names
        public string SkillArmageddon => Get();
        public string SkillBattleCommand => Get();
        public string SkillBattleCry => Get();
        public string SkillBattleOrders => Get();
        public string SkillBladeSentinel => Get();
        public string SkillBladeShield => Get();
        public string SkillBonePrison => Get();
        public string SkillBoneWall => Get();
        public string SkillBurstOfSpeed => Get();
        public string SkillCloakOfShadows => Get();
        public string SkillConversion => Get();
        public string SkillDecoy => Get();
        public string SkillEnchant => Get();
        public string SkillEnergyShield => Get();
        public string SkillFade => Get();
        public string SkillFrenzy => Get();
        public string SkillFrozenArmor => Get();
        public string SkillGrimWard => Get();
        public string SkillHolyShield => Get();
        public string SkillHowl => Get();
        public string SkillHurricane => Get();
        public string SkillHydra => Get();
        public string SkillInnerSight => Get();
        public string SkillRevive => Get();
        public string SkillShiverArmor => Get();
        public string SkillShout => Get();
        public string SkillSlowMissiles => Get();
        public string SkillVenom => Get();
        public string SkillWerebear => Get();
        public string SkillWerewolf => Get();
        public string PresetLoad => Get();
        /// <summary>
        /// Class names follow the same rule as every other property: the key is the property name,
        /// and a missing Korean entry falls back to English.
        /// </summary>
        public string ClassBarbarian => Get();
        public string ClassSorceress => Get();
        public string ClassNecromancer => Get();
        public string ClassPaladin => Get();
        public string ClassAmazon => Get();
        public string ClassAssassin => Get();
        public string ClassDruid => Get();
        public string ClassWarlock => Get();
        public string SelectClass => Get();
        /// <summary>
        /// The parentheses are part of the stored text in both languages, not added by this code.
        /// </summary>
        public string AllClasses => Get();
        public string ClassLabel => Get();
        public string SelectClassFirst => Get();
        public string ProfileTabDesc => Get();
        public string CopyProfile => Get();
        public string AddSkillImage => Get();
        public string PresetLoaded => Get();
        public string ExportProfile => Get();
        public string ImportProfile => Get();
        public string ExportSuccess => Get();
        public string ImportSuccess => Get();
        public string ImportError => Get();

        // Tabs
        public string TabGeneral => Get();
        /// <summary>
        /// Tab labels are plain lookups. They refresh like all other properties when
        /// CurrentLanguage raises its null-named notification.
        /// </summary>
        public string TabOverlay => Get();
        public string TabProfile => Get();
        public string TabAbout => Get();
        public string Version => Get();
        public string FaqButton => Get();

        // Wizard
        public string WizardStep1Title => Get();
        /// <summary>
        /// The wizard texts are separate keys per step and per part. For example, no
        /// WizardStep2Desc key or property exists here, so step 2 has only a title among these
        /// entries.
        /// </summary>
        public string WizardStep1Desc => Get();
        public string WizardStep2Title => Get();
        public string WizardStep3Title => Get();
        public string WizardStep3Desc => Get();
        public string WizardConceptSelectKey => Get();
        public string WizardConceptSelectKeyDesc => Get();
        public string WizardConceptSkillKey => Get();
        public string WizardConceptSkillKeyDesc => Get();
        public string WizardConceptResult => Get();
        public string WizardNext => Get();
        public string WizardBack => Get();
        public string WizardSkip => Get();
        public string WizardComplete => Get();

        // FAQ
        public string Faq1Q => Get();
        /// <summary>
        /// Each question and its answer are two independent lookups. If only an answer key went
        /// missing from both tables, the screen would pair a translated question with the raw text
        /// "Faq1A".
        /// </summary>
        public string Faq1A => Get();
        public string Faq2Q => Get();
        public string Faq2A => Get();
        public string Faq3Q => Get();
        public string Faq3A => Get();
        public string Faq4Q => Get();
        /// <summary>
        /// The returned text holds a literal environment-variable reference and a single backslash,
        /// produced from the "\\" escape in the table. This code does not expand the variable.
        /// </summary>
        public string Faq4A => Get();
        public string Faq5Q => Get();
        public string Faq5A => Get();
        public string Faq6Q => Get();
        public string Faq6A => Get();
        public string Faq7Q => Get();
        public string Faq7A => Get();
        public string Faq8Q => Get();
        public string Faq8A => Get();
        public string Faq9Q => Get();
        public string Faq9A => Get();
        public string Faq10Q => Get();
        public string Faq10A => Get();
        /// <summary>
        /// These two labels come after the FAQ block in both tables and as properties. Their
        /// position has no effect, because lookup is by key, not by order.
        /// </summary>
        public string TimerTextColorLabel => Get();
        public string WarningColorLabel => Get();

        /// <summary>
        /// Null when nothing has subscribed. OnPropertyChanged uses ?. so that raising the event
        /// with no subscribers does nothing instead of throwing.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Called without an argument, this receives the caller's member name. CurrentLanguage
        /// instead passes null on purpose so that all properties count as changed. Being protected
        /// virtual, a derived type can override how notifications are raised.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // Handlers run synchronously on the calling thread, so every subscriber has re-read
            // its text before the CurrentLanguage setter returns. Each call creates a new
            // event-args object carrying the given name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
